/*
 * Gives a parent and a template position and scale for each LOD, keyed by LOD index.
 */
namespace BRASANO.Game.HUD
{
    public interface ICustomLODTransformHUDData : ICommonMapHUDData
    {
        TransformData GetLODParentTransformData(int lod);
        TransformData GetLODTemplateTransformData(int lod);
    }
}
