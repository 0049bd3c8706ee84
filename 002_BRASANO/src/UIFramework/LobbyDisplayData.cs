/*
 * Holds a window name, its UI data and the scene types it applies to.
 */
using UnityEngine;

namespace UIFramework
{
    public class LobbyDisplayData
    {
        public string Wnd;
        public IUIData UIData;
        public LoadSceneType[] ValidScene;
    }
}
