using UnityEngine;

/// <summary>
/// Shader paths for Shader.Find; each constant must match the name declared in its shader file
/// exactly.
/// </summary>
public class BRASANOShaderDefine
{
    //Shader "Hidden/SeparableGlassBlur"
    public const string SeparableGlassBlur = "Hidden/SeparableGlassBlur";

    //Shader "Unlit/HUDSprite"
    public const string HUDSprite = "Unlit/HUDSprite";


    //Shader "Unlit/HUDFont"
    public const string HUDFont = "Unlit/HUDFont";

    //Shader "Unlit/FillSolid"
    public const string FillSolid = "Unlit/FillSolid";

    //Shader "Unlit/Transparent Colored MainAlpha"
    public const string TransparentColoredMainAlpha = "Unlit/Transparent Colored MainAlpha";
    
    //Shader "Unlit/Transparent Colored"
    public const string TransparentColored = "Unlit/Transparent Colored";

    // Shader "BRASANO/UGUI/Image_Mask"
    public const string ImageMask = "BRASANO/UGUI/Image_Mask";

    // Shader "BRASANO/UGUI/Image_Mask_Grayscale"
    public const string ImageMaskGrayScale = "BRASANO/UGUI/Image_Mask_Grayscale";

    public void tt()
    {
        Shader.Find("123");
    }
}
