// Stand-in for Selderen.Console.DebugConsole (the developer-console asset whose platform helpers are
// in the tree): the one instance in the scene, shown or hidden through IsVisible. Nothing is drawn.
using UnityEngine;

namespace Selderen.Console
{
    public class DebugConsole : MonoBehaviour
    {
        public static DebugConsole Instance { get; private set; }

        public static bool IsVisible { get; set; }

        private void Awake()
        {
            Instance = this;
        }

        private void OnDestroy()
        {
            if (Instance == this)
                Instance = null;
        }
    }
}
