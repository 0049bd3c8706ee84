/*
 * Logs a warning whenever it is called outside the Unity editor, and does nothing inside it.
 */
using UnityEngine;

namespace SoldaLix {
    public static class DebugUtil {
        public static void EditorCallOnlyTest()
        {
            if (!Application.isEditor)
            {
                Debug.LogWarning("This should called by SoldaLixEditor Only!");
            }
        }
    }
}
