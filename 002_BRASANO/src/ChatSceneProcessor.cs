/*
 * Reports chat's part in scene transitions. Entering a scene after leaving GameEntry waits until
 * ChatLoaderAdapt.IsLoading turns false, and every transition reports a fixed 0.1 progress value.
 * The transit-data hooks do nothing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine;

public class ChatSceneProcessor : ISceneComponentProcessor
{
    public async Task<float> EnterScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
    {
        // Only the path that leaves GameEntry waits; every other transition returns at once.
        if (exitSceneType == LoadSceneType.GameEntry)
            await new UnityEngine.WaitUntil(() => !ChatLoaderAdapt.IsLoading); 
        return GetEnterProcessPercent(exitSceneType, enterSceneType);
    }

    public async Task<float> ExitScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
    {        
        // Nothing is awaited here, so the task completes synchronously with the fixed value.
        return GetExitProcessPercent(exitSceneType, enterSceneType);       
    }

    public float GetEnterProcessPercent(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
    {
        return 0.1f;
    }

    public float GetExitProcessPercent(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
    {
        return 0.1f;
    }

    public void HandleSceneTransitDataAfterLoaded(LoadSceneType exitSceneType, LoadSceneType enterSceneType)
    {
        
    }

    public void RegisterUpdateTransitDataCallBack(Action<SceneTransitData> callback)
    {
        return;
    }

    public void UpdateTransitDataList(List<SceneTransitData> transitDataList)
    {
    }

}
