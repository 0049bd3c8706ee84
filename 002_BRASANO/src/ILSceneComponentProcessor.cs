/*
 * Defines an abstract base for scene processors whose two async flows, EnterScene and ExitScene,
 * run hooks in a fixed order. Each flow runs a First hook, then an optional polling loop that
 * calls an Await hook each pass while the matching _end flag is false, then an End hook, and
 * finally a progress query whose value is returned. The public non-virtual methods forward to
 * virtual Do methods, which subclasses override. The base hooks do nothing, and the base progress
 * methods return 0. Every method first asks WrappersManagerImpl whether a patch exists for its id
 * and, if so, returns the patch's result instead of running its own body.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Threading.Tasks;
using IFix;
using IFix.Core;

public abstract class ILSceneComponentProcessor : ISceneComponentProcessor
{
       /// <summary>
       /// While true, EnterScene skips its polling loop. A subclass that needs to wait must set it
       /// false no later than FirstEnterScene, the last hook before the loop, and set it true again
       /// when done, or the loop never ends.
       /// </summary>
       protected bool _endEnterScene = true;
       /// <summary>
       /// Plays the same role for ExitScene, and is read only after FirstExitScene has run.
       /// </summary>
       protected bool _endExitScene = true;

       /// <summary>
       /// These two flags decide whether each flow polls at all. When false, the End hook runs
       /// right after the First hook, whatever the _end flags hold.
       /// </summary>
       protected bool _aWaitEnterScene = true;
       protected bool _aWaitExitScene = true;

       /// <summary>
       /// 开始进入场景
       /// </summary>
       public async Task<float> EnterScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
       {
            // When a patch exists for this id, its awaited result replaces the whole flow, so none
            // of the hooks below run.
            if (WrappersManagerImpl.IsPatched(4265))
            {
                return await WrappersManagerImpl.GetPatch(4265).__Gen_Wrap_314(this, exitSceneType, enterSceneType);
            }
            
            //开始进入场景
            FirstEnterScene(exitSceneType, enterSceneType);
            //场景进行进度等待
            if (_aWaitEnterScene)
            {
                // The flag is read again on every pass, so code outside this method, such as an
                // AwaitEnterScene override, must set it true to let EndEnterScene run. With the
                // default of true the body never runs.
                while (!_endEnterScene)
                {
                    // Each pass awaits the end-of-frame instruction before calling the hook, so
                    // the hook runs once per pass and the flag is checked only after it returns.
                    await new WaitForEndOfFrame();
                    // Runs only while _endEnterScene is false, and never before the first
                    // end-of-frame await.
                    AwaitEnterScene(exitSceneType, enterSceneType);
                }
            }
            //场景进入完成
            EndEnterScene(exitSceneType, enterSceneType);

            //获取场景进入进度
            return GetEnterProcessPercent(exitSceneType, enterSceneType);
       }

       /// <summary>
       /// 开始退出场景
       /// </summary>
       public async Task<float> ExitScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
       {
            // A patch for this id replaces the whole exit flow, including its hooks.
            if (WrappersManagerImpl.IsPatched(4273))
            {
                return await WrappersManagerImpl.GetPatch(4273).__Gen_Wrap_314(this, exitSceneType, enterSceneType);
            }
            
            //开始退出场景
            FirstExitScene(exitSceneType, enterSceneType);
            //场景进行进度等待
            if (_aWaitExitScene)
            {
                // This loop mirrors the one in EnterScene, but uses _endExitScene and
                // AwaitExitScene.
                while (!_endExitScene)
                {
                    await new WaitForEndOfFrame();
                    AwaitExitScene(exitSceneType, enterSceneType);
                }
            }

            //场景退出完成
            EndExitScene(exitSceneType, enterSceneType);

            //获取场景退出进度
            return GetExitProcessPercent(exitSceneType, enterSceneType);
       }

       /// <summary>
       /// 更新SceneTransitDataList
       /// </summary>
       public void UpdateTransitDataList(List<SceneTransitData> transitDataList)
       {
            if (WrappersManagerImpl.IsPatched(4281))
            {
                WrappersManagerImpl.GetPatch(4281).__Gen_Wrap_2(this, transitDataList);
                return;
            }

            // Subclasses override DoUpdateTransitDataList, while callers keep this non-virtual
            // entry point. The base Do method ignores the list.
            DoUpdateTransitDataList(transitDataList);
       }

       /// <summary>
       /// 进入场景进度百分比
       /// </summary>
       public float GetEnterProcessPercent(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
       {
            if (WrappersManagerImpl.IsPatched(4270))
            {
                return WrappersManagerImpl.GetPatch(4270).__Gen_Wrap_287(this, exitSceneType, enterSceneType);
            }

            // This value becomes the result of EnterScene. It is also read by
            // SceneComponentGenerator.GetEntryOfEnterSceneTotalProgressAmount on the template
            // processor.
            return DoGetEnterProcessPercent(exitSceneType, enterSceneType);
       }

       /// <summary>
       /// 退出场景进度百分比
       /// </summary>
       public float GetExitProcessPercent(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
       {
            if (WrappersManagerImpl.IsPatched(4278))
            {
                return WrappersManagerImpl.GetPatch(4278).__Gen_Wrap_287(this, exitSceneType, enterSceneType);
            }

            // This value becomes the result of ExitScene. It is 0 unless DoGetExitProcessPercent
            // is overridden or patched.
            return DoGetExitProcessPercent(exitSceneType, enterSceneType);
       }

       /// <summary>
       /// 当场景后传数据已经加载完毕后调用
       /// </summary>
       public void HandleSceneTransitDataAfterLoaded(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
       {
            if (WrappersManagerImpl.IsPatched(4283))
            {
                WrappersManagerImpl.GetPatch(4283).__Gen_Wrap_286(this, exitSceneType, enterSceneType);
                return;
            }

            // Nothing in this class calls this method, so the caller decides when transit data
            // counts as loaded.
            DoHandleSceneTransitDataAfterLoaded(exitSceneType, enterSceneType);
       }

       public void RegisterUpdateTransitDataCallBack(Action<SceneTransitData> callback)
       {
            // SceneComponentGenerator.GenerateEntry calls this method on each cloned processor
            // with its stored callback, which may be null.
            if (WrappersManagerImpl.IsPatched(4285))
            {
                WrappersManagerImpl.GetPatch(4285).__Gen_Wrap_2(this, callback);
                return;
            }

            DoRegisterUpdateTransitDataCallBack(callback);
       }

       /// <summary>
       /// 是否需要在LoadGameScene前认识进度
       /// </summary>
       public virtual void AwaitEnterScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
       {
            // The base body only checks for a patch. An override is where EnterScene's per-frame
            // progress check belongs, and it is the natural place to set _endEnterScene true.
            if (WrappersManagerImpl.IsPatched(4268))
            {
                WrappersManagerImpl.GetPatch(4268).__Gen_Wrap_286(this, exitSceneType, enterSceneType);
                return;
            }
       }

       /// <summary>
       /// 是否需要在LoadGameScene后等待进度
       /// </summary>
       public virtual void AwaitExitScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
       {
            if (WrappersManagerImpl.IsPatched(4276))
            {
                // The base version is empty. An override runs once per waiting pass of ExitScene,
                // only while _endExitScene is false.
                WrappersManagerImpl.GetPatch(4276).__Gen_Wrap_286(this, exitSceneType, enterSceneType);
                return;
            }
       }

       /// <summary>
       /// 场景进入开始
       /// </summary>
       public virtual void FirstEnterScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
       {
            if (WrappersManagerImpl.IsPatched(4267))
            {
                // This is the first hook EnterScene calls, and it runs before _aWaitEnterScene and
                // _endEnterScene are read. An override can therefore set those flags to start a
                // wait.
                WrappersManagerImpl.GetPatch(4267).__Gen_Wrap_286(this, exitSceneType, enterSceneType);
                return;
            }
       }

       /// <summary>
       /// 场景退出开始
       /// </summary>
       public virtual void FirstExitScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
       {
            if (WrappersManagerImpl.IsPatched(4275))
            {
                // This is the first hook ExitScene calls, and it runs before the exit flags are
                // read.
                WrappersManagerImpl.GetPatch(4275).__Gen_Wrap_286(this, exitSceneType, enterSceneType);
                return;
            }
       }

       /// <summary>
       /// 场景进入结束
       /// </summary>
       public virtual void EndEnterScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
       {
            if (WrappersManagerImpl.IsPatched(4269))
            {
                // Runs once after any waiting has finished and before the progress value is read.
                WrappersManagerImpl.GetPatch(4269).__Gen_Wrap_286(this, exitSceneType, enterSceneType);
                return;
            }
       }

       /// <summary>
       /// 场景退出结束
       /// </summary>
       public virtual void EndExitScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
       {
            if (WrappersManagerImpl.IsPatched(4277))
            {
                // Runs once after any exit waiting has finished and before GetExitProcessPercent.
                WrappersManagerImpl.GetPatch(4277).__Gen_Wrap_286(this, exitSceneType, enterSceneType);
                return;
            }
       }

       /// <summary>
       /// 更新SceneTransitDataList
       /// </summary>
       public virtual void DoUpdateTransitDataList(List<SceneTransitData> transitDataList)
       {
            if (WrappersManagerImpl.IsPatched(4282))
            {
                // The base version discards the list, so a subclass must override this method to
                // keep it.
                WrappersManagerImpl.GetPatch(4282).__Gen_Wrap_2(this, transitDataList);
                return;
            }
       }

       /// <summary>
       /// 进入场景进度百分比
       /// </summary>
       public virtual float DoGetEnterProcessPercent(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
       {
            if (WrappersManagerImpl.IsPatched(4271))
            {
                return WrappersManagerImpl.GetPatch(4271).__Gen_Wrap_287(this, exitSceneType, enterSceneType);
            }
            
            // A result of 0 means a processor without an override contributes nothing to enter
            // progress.
            return 0f;
       }

       /// <summary>
       /// 退出场景进度百分比
       /// </summary>
       public virtual float DoGetExitProcessPercent(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
       {
            if (WrappersManagerImpl.IsPatched(4279))
            {
                return WrappersManagerImpl.GetPatch(4279).__Gen_Wrap_287(this, exitSceneType, enterSceneType);
            }
            
            // As with entering, the default exit progress is 0.
            return 0f;
       }

       /// <summary>
       /// 当场景后传数据已经加载完毕后调用
       /// </summary>
       public virtual void DoHandleSceneTransitDataAfterLoaded(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
       {
            if (WrappersManagerImpl.IsPatched(4284))
            {
                WrappersManagerImpl.GetPatch(4284).__Gen_Wrap_286(this, exitSceneType, enterSceneType);
                return;
            }
       }

       /// <summary>
       /// The base version drops the callback. A subclass must override this method and store the
       /// callback if it wants to raise transit-data updates.
       /// </summary>
       public virtual void DoRegisterUpdateTransitDataCallBack(Action<SceneTransitData> callback)
       {
            if (WrappersManagerImpl.IsPatched(4286))
            {
                WrappersManagerImpl.GetPatch(4286).__Gen_Wrap_2(this, callback);
                return;
            }
       }

}
