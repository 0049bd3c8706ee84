// Stand-in for DG.Tweening.LoopType (DOTween).
namespace DG.Tweening
{
    public enum LoopType
    {
        Restart = 0,
        Yoyo = 1,
        Incremental = 2
    }
}
