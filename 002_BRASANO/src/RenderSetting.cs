/*
 * Declares an empty RenderSetting class with no members or behaviour.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

public class RenderSetting
{
}
