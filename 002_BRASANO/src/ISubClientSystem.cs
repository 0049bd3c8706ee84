/*
 * Base for sub-system components. Init stores the owning ClientSystemBase and then runs
 * DoSystemInit, so NowScene works only after Init.
 */
using UnityEngine;

public abstract class ISubClientSystem : MonoBehaviour
{
    protected ClientSystemBase BaseSystem;

    protected LoadSceneType NowScene
    {
        get => BaseSystem.GetNowScene();
    }

    /// <summary>
    /// 此SubSystem初始化函数若有MainSystem數值傳入都會在此
    /// </summary>
    /// <param name="initData">傳入的初始化數值</param>
    protected abstract void DoSystemInit(object initData);

    /// <summary>
    /// 每次SubSystem 進場都會調到此 function
    /// </summary>
    /// <param name="flow">關連的流程</param>
    public abstract void EnterFlow(ClientSystemFlow flow);

    /// <summary>
    /// BaseSystem is assigned before DoSystemInit, so overrides can already read NowScene; initData
    /// defaults to null.
    /// </summary>
    public void Init(ClientSystemBase baseSystem, object initData = null)
    {
        BaseSystem = baseSystem;
        DoSystemInit(initData);
    }
}
