/*
 * Asset holding a sprite character's clips, shared material and mesh.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GpuInstance.SpriteCharactor
{
    [SerializeField]
    public class SI_Data : ScriptableObject
    {
        private Material _material;

        public List<SI_AnimationClip> clips;

        public Material sharedMaterial;

        public Mesh mesh;

        /// <summary>
        /// Clones sharedMaterial so the mask colour is set on a per-call copy, leaving the shared
        /// asset unchanged.
        /// </summary>
        public void InitMatarial(Color color)
        {
            _material = Object.Instantiate(sharedMaterial);
            _material.SetColor(AvatarSpriteDefine.PropertyID_MaskColor, color);
        }
    }
}
