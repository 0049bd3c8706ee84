namespace ILScript.Core
{
    /// <summary>
    /// The script side's core system. HotFixSystem creates it through NewObject once the script
    /// assembly is loaded, then forwards every flow step (EnterFlow) and its update (DoUpdate).
    /// When the start-up flow reaches InitSceneSystem, it switches to the GameEntry scene, which
    /// ClientSystemBase waits for before it shows the login window.
    /// </summary>
    public class ILCoreSystem : ILMonoWarp
    {
        private bool _switchToGameEntry;

        public static ILCoreSystem NewObject()
        {
            return new ILCoreSystem();
        }

        public void EnterFlow(ClientSystemFlow flow)
        {
            if (flow == ClientSystemFlow.InitSceneSystem)
            {
                _switchToGameEntry = true;
            }
        }

        /// <summary>
        /// The switch is made on the first update after InitSceneSystem at which the scene system
        /// has finished its init and no asset is loading any more (the scene system's own switch
        /// setting among them), so that the systems registered right after that step take part.
        /// </summary>
        public override void DoUpdate(float deltaTime)
        {
            if (!_switchToGameEntry || !SceneSystem.IsInitEnd || AssetLoadSystem.IsLoading)
            {
                return;
            }

            _switchToGameEntry = false;
            SceneSystem.SwitchToScene(LoadSceneType.GameEntry);
        }
    }
}
