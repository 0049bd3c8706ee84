/// <summary>
/// A tween object with a settable integer id that is played and reset through two methods.
/// </summary>
public interface IUJTweenObj
{
    //获取tweenobj
    int tweenID
    {
        get;set;
    }

    void PlayTween();
    void ResetTween();
}
