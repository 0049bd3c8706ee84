namespace ILScript.Core
{
    /// <summary>
    /// The script side's core system. HotFixSystem creates it through NewObject once the script
    /// assembly is loaded, then forwards every flow step (EnterFlow) and its update (DoUpdate).
    /// When the start-up flow reaches InitSceneSystem, it switches to the GameEntry scene, which
    /// ClientSystemBase waits for before it loads the login window (hidden). Once start-up is done
    /// (AllInitDone) and that switch has ended, its transition out included, it shows the window.
    /// </summary>
    public class ILCoreSystem : ILMonoWarp
    {
        private bool _switchToGameEntry;
        private bool _showLoginWindow;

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
            else if (flow == ClientSystemFlow.AllInitDone)
            {
                _showLoginWindow = true;
            }
        }

        /// <summary>
        /// The switch is made on the first update after InitSceneSystem at which the scene system
        /// has finished its init and no asset is loading any more (the scene system's own switch
        /// setting among them), so that the systems registered right after that step take part.
        /// </summary>
        public override void DoUpdate(float deltaTime)
        {
            // SetUIVisible, not LoadWnd: loading it again would run its init again and hide the login
            // panel that AllInitDone showed.
            if (_showLoginWindow && !SceneProcessorManager.IsLoading)
            {
                _showLoginWindow = false;
                UIFramework.UISystem.SetUIVisible("WndForm_Authentication", true);
            }

            if (!_switchToGameEntry || !SceneSystem.IsInitEnd || AssetLoadSystem.IsLoading)
            {
                return;
            }

            _switchToGameEntry = false;
            SceneSystem.SwitchToScene(LoadSceneType.GameEntry);
        }
    }
}
