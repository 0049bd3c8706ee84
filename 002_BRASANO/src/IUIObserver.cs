/// <summary>
/// UI->View 通知数据观察者
/// </summary>
public interface IUIDataObserver
{
    /// <summary>
    /// Receives the IUIData that is passed from the UI to the view.
    /// </summary>
    void Notify(IUIData data);
}
/// <summary>
/// Implementers give a world position for a Transform and handle a particle event when it is
/// raised.
/// </summary>
public interface IUIParticleToTargetAnimationObserver
{
    UnityEngine.Vector3 GetWorldPosition(UnityEngine.Transform transform);
    void ActiveParticleEvent();
}
/// <summary>
/// Implementers get one callback as a view comes in and another as it goes out.
/// </summary>
public interface IUIViewCustomObserver
{
    void OnViewIn();
    void OnViewOut();
}
