/*
 * One component step in a scene transition from an exit LoadSceneType to an enter one. It reports
 * exit and enter progress and runs asynchronous exit and enter tasks that return floats. It also
 * takes transit data lists, registers a per-item transit callback, and handles transit data after
 * loading.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

public interface ISceneComponentProcessor
{
    void UpdateTransitDataList(List<SceneTransitData> transitDataList);
    float GetExitProcessPercent(LoadSceneType exitSceneType, LoadSceneType enterSceneType);
    float GetEnterProcessPercent(LoadSceneType exitSceneType, LoadSceneType enterSceneType);
    Task<float> ExitScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType);
    Task<float> EnterScene(LoadSceneType exitSceneType, LoadSceneType enterSceneType);
    void RegisterUpdateTransitDataCallBack(Action<SceneTransitData> callback);
    void HandleSceneTransitDataAfterLoaded(LoadSceneType exitSceneType, LoadSceneType enterSceneType);
}
