// Stand-in for Selderen.Console.DebugConsole (the developer-console asset whose platform helpers are
// in the tree): the one instance in the scene, shown or hidden through IsVisible. Nothing is drawn;
// a line typed into its input (Submit) runs as a command of the command handler system.
using System;
using System.Reflection;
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

        /// <summary>The console's input: hands the line to Selderen.CommandHandlerSystem.CommandHandlers.HandleCommand
        /// (in the game's assembly, so reached by name) and gives back what the command returns, or why it was refused.</summary>
        public string Submit(string line)
        {
            MethodInfo handle = StandInEngine.FindTypeByName("Selderen.CommandHandlerSystem.CommandHandlers")?.GetMethod("HandleCommand");
            if (handle == null)
                return "no command handler system";
            try
            {
                return handle.Invoke(null, new object[] { line })?.ToString();
            }
            catch (TargetInvocationException e)
            {
                Exception inner = e;
                while (inner is TargetInvocationException && inner.InnerException != null)
                    inner = inner.InnerException;
                return inner.Message;
            }
        }
    }
}
