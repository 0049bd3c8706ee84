/*
 * Supplies building displays with sprites, materials and meshes by name, including asynchronous
 * sprite assignment to a renderer.
 */
using UnityEngine;

public interface IBuildingDisplayEventExtensionReceiver
{
    Sprite GetSprite(string name);
    void SetSpriteByNameAsync(string name, SpriteRenderer render, SimpleIconRecorder recorder);
    Material GetMaterialByName(string name);
    Mesh GetMeshByName(string name);
}
