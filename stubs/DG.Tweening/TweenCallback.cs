// Stand-in for DG.Tweening.TweenCallback (DOTween).
namespace DG.Tweening
{
    public delegate void TweenCallback();
}
