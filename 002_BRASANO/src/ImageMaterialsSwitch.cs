/*
 * Serializable entry pairing an id and key with a default and a gray material.
 */
using UnityEngine;

[System.Serializable]
public class ImageMaterialsSwitch
{
    public const string MAT_PREFIX = "Assets/Res/Material/BRASANO_UGUI_";
    [HideInInspector]
    public int Id;                                //显示用
    public string Key;
    public Material DefaultMat;
    public Material GrayMat;
}
