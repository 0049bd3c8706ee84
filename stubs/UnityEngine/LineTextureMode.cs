// Stand-in for UnityEngine.LineTextureMode (Unity engine): how a LineRenderer maps its texture.
namespace UnityEngine
{
    public enum LineTextureMode
    {
        Stretch = 0,
        Tile = 1,
        DistributePerSegment = 2,
        RepeatPerSegment = 3
    }
}
