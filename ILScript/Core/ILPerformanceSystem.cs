namespace ILScript.Core
{
    /// <summary>
    /// The script side of PerformanceSystem, created at HotFixSystemDone. PerformanceSystem tells
    /// it of scene changes and asks it to collect garbage.
    /// </summary>
    public class ILPerformanceSystem : ILMonoWarp
    {
        public LoadSceneType NowScene { get; private set; } = LoadSceneType.GameInit;

        public static ILPerformanceSystem NewObject()
        {
            return new ILPerformanceSystem();
        }

        public override void DoUpdate(float deltaTime)
        {
        }

        public void ExitScene(LoadSceneType exitScene, LoadSceneType enterScene)
        {
        }

        public void EnterScene(LoadSceneType exitScene, LoadSceneType enterScene)
        {
            NowScene = enterScene;
        }

        public void TriggerGC()
        {
            System.GC.Collect();
        }
    }
}
