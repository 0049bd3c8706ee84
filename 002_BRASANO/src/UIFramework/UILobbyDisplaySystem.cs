/*
 * Queues windows that should appear over the lobby and opens them one at a time, when the lobby or
 * that same window is the topmost non-ignored window. AddDisplayWhenTop and UpdateDisplayWhenTop
 * either open a window at once or put it in a linked list. A hash set of names keeps each name
 * queued at most once. OnNotifyOpenWndList only raises a dirty flag, and only outside tutorials;
 * FixedUpdate later consumes that flag and opens at most one queued window. Deciding which windows
 * count as ignorable overlays relies on the lobby level setting loaded in EnterFlow.
 */
using System.Collections.Generic;

namespace UIFramework
{
    public class UILobbyDisplaySystem : ISubClientSystem, IAssetHolder, IUISystemObserver
    {
        /// <summary>
        /// Set in DoSystemInit; each public static entry point returns early, or returns false,
        /// while it is null.
        /// </summary>
        private static UILobbyDisplaySystem _instance;

        private const string LobbyDisplayWndName = "WndForm_Lobby";

        // 等待顯示的視窗，按進來的順序排列
        private LinkedList<LobbyDisplayData> _waitDisplayData = new LinkedList<LobbyDisplayData>();

        // 加快檢查有無重複加入用
        private HashSet<string> _watiDisplayHash = new HashSet<string>();

        // 資料有變動（Dirty） - 這個dirty會在FixUpdate時檢查，檢查過後即Toggle off（設置為false）
        private bool _dirty;

        /// <summary>
        /// Level data of the lobby window, read by IsIgnoreWnd; it is null until the asynchronous
        /// load started in EnterFlow calls back.
        /// </summary>
        private UILevelSettingData _lobbyLevelSetting;
        /// <summary>
        /// The whole level setting asset, kept so IsWndSameLevel can look up any root window and
        /// not only the lobby.
        /// </summary>
        private UILevelSetting _levelSetting;

        //=================================================================================

        // 一些初始化的工作
        public override void EnterFlow(ClientSystemFlow flow)
        {
            // Loading starts only at the PatchDone flow; the callback casts the loaded object and
            // reads the lobby entry from it by the same name as LobbyDisplayWndName.
            if (flow == ClientSystemFlow.PatchDone)
            {
                // 將UI設定檔讀進來
                SettingLoaderAdapt.LoadSetting<UILevelSetting>("Assets/Res/Setting/UILevelSetting.asset", (o) =>
                {
                    _levelSetting = o as UILevelSetting;
                    _lobbyLevelSetting = _levelSetting.GetSettingData("WndForm_Lobby");
                    CommonUtility.Debug.LogWarning("Load UI Level Done");
                });
            }
        }

        protected override void DoSystemInit(object initData)
        {
            _instance = this;
        }

        // 一個視窗如果沒被APPEAR，就不會進UpdateMethod，所以NotifyOpenWndList會卡住（ps. 如果視窗不會被關閉也會卡，ex. 迷你主城）
        // 要在主城顯示下個視窗時，一定使用這個方法才行
        public static void AddDisplayWhenTop(string displayWnd, IUIData uiData = null, bool first = false,
            params LoadSceneType[] validScene)
        {
            if (_instance == null)
            {
                return;
            }

            // A name already waiting is left as it is, including its data and its place in the
            // queue. This check runs before the open-now test, so a queued window is never opened
            // directly by this call.
            if (_instance._watiDisplayHash.Contains(displayWnd))
            {
                return;
            }

            var openWnd = UISystem.GetOpenWnds();
            var topWnd = _instance.GetTopWnd(openWnd);
            // The window opens at once only when the lobby or the same window is on top and the
            // current scene is allowed; otherwise it falls through to queueing.
            if (topWnd == LobbyDisplayWndName || topWnd == displayWnd)
            {
                bool valid = _instance.CheckValidScene(validScene);
                if (valid)
                {
                    UISystem.LoadWnd(displayWnd, true, uiData);
                    return;
                }
            }

            var newData = new LobbyDisplayData()
            {
                Wnd = displayWnd,
                UIData = uiData,
                ValidScene = validScene
            };


            // With first set, the entry goes to the head, so FixedUpdate considers it before older
            // entries.
            if (first)
            {
                _instance._waitDisplayData.AddFirst(newData);
            }
            else
            {
                _instance._waitDisplayData.AddLast(newData);
            }

            // The name set must stay in step with the list; FixedUpdate removes an entry from both
            // before loading it.
            _instance._watiDisplayHash.Add(displayWnd);
        }

        /// <summary>
        /// Works like AddDisplayWhenTop, but the open-now test runs before the duplicate check, and
        /// an already queued window has its data replaced instead of being left alone.
        /// </summary>
        public static void UpdateDisplayWhenTop(string displayWnd, IUIData uiData = null, bool first = false,
            params LoadSceneType[] validScene)
        {
            if (_instance == null)
            {
                return;
            }

            var openWnd = UISystem.GetOpenWnds();
            var topWnd = _instance.GetTopWnd(openWnd);
            if (topWnd == LobbyDisplayWndName || topWnd == displayWnd)
            {
                bool valid = _instance.CheckValidScene(validScene);
                if (valid)
                {
                    UISystem.LoadWnd(displayWnd, true, uiData);
                    return;
                }
            }

            // Already queued: the existing entry keeps its place and only its UI data and scenes
            // are replaced; the first flag has no effect here.
            if (_instance._watiDisplayHash.Contains(displayWnd))
            {
                foreach (var info in _instance._waitDisplayData)
                {
                    if (info.Wnd == displayWnd)
                    {
                        info.UIData = uiData;
                        info.ValidScene = validScene;
                        break;
                    }
                }

                return;
            }

            var newData = new LobbyDisplayData()
            {
                Wnd = displayWnd,
                UIData = uiData,
                ValidScene = validScene
            };


            if (first)
            {
                _instance._waitDisplayData.AddFirst(newData);
            }
            else
            {
                _instance._waitDisplayData.AddLast(newData);
            }

            _instance._watiDisplayHash.Add(displayWnd);
        }

        /// <summary>
        /// True only when rootWnd has an entry in the level setting that lists targetWnd at the
        /// same level and UISystem's custom check also agrees. False when the system or the setting
        /// is not ready, or when rootWnd has no entry.
        /// </summary>
        public static bool IsWndSameLevel(string rootWnd, string targetWnd)
        {
            if (_instance == null || _instance._levelSetting == null)
            {
                return false;
            }

            var settingData = _instance._levelSetting.GetSettingData(rootWnd);
            if (settingData == null)
            {
                return false;
            }

            return settingData.IsSameLevel(targetWnd) && UISystem.CustomIsWndSameLevel(targetWnd);
        }

        /// <summary>
        /// Works on the queue only when the dirty flag is set. The flag is cleared up front, so an
        /// early return leaves the queue waiting until the next open-window notification sets it
        /// again; early returns happen on an empty queue, a visible long-loading window or no
        /// usable top window.
        /// </summary>
        private void FixedUpdate()
        {
            if (_dirty)
            {
                // dirty檢查就先toggle off，避免重複檢查
                _dirty = false;
                var node = _waitDisplayData.First;

                if (node == null)
                {
                    return;
                }

                // 如果LoadingLong還關不掉就先不要做事情
                if (UISystem.IsWndVisible("WndForm_LoadingLong"))
                {
                    return;
                }

                // 找出當前最上層的不是無視層的視窗
                var openWnd = UISystem.GetOpenWnds();
                var topWnd = GetTopWnd(openWnd);
                if (string.IsNullOrEmpty(topWnd))
                {
                    return;
                }

                // 如果最上層的視窗是大廳，或是顯示裡的第一個視窗 - 打開
                while (node != null)
                {
                    // Example: the queue is [A allowed only in scene X, B with no scenes], the
                    // lobby is on top and the current scene is Y. A fails the scene check and is
                    // skipped; B is removed from both collections and loaded. The break means at
                    // most one window opens per pass.
                    if (LobbyDisplayWndName == topWnd || node.Value.Wnd == topWnd)
                    {
                        if (CheckValidScene(node.Value.ValidScene))
                        {
                            _watiDisplayHash.Remove(node.Value.Wnd);
                            _waitDisplayData.Remove(node);
                            UISystem.LoadWnd(node.Value.Wnd, true, node.Value.UIData);
                            break;
                        }
                    }

                    node = node.Next;
                }

                _dirty = false;
            }
        }
        
        //=================================================================================
        // IUISystemObserver

        public void OnNotifyOpenWndList(List<string> wndList)
        {
            // During forced teaching, or while a tutorial runs, the queue is not flagged, so
            // queued windows wait for a later notification.
            if (!TeachingSystem.TeachSystem.IsLastForceTeachingFinished
                || TeachingSystem.TeachSystem.IsTeaching())
            {
                return;
            }
            
            _dirty = true;
        }

        //=================================================================================

        // 取當前最上方的未被無視的視窗
        private string GetTopWnd(List<string> openWnd)
        {
            // Walks from the end of the list, treating the last entry as topmost; returns an empty
            // string when every open window is ignored.
            for (int i = openWnd.Count - 1; i >= 0; i--)
            {
                string wnd = openWnd[i];
                if (IsIgnoreWnd(wnd))
                {
                    continue;
                }

                return wnd;
            }

            return string.Empty;
        }

        private bool CheckValidScene(LoadSceneType[] validScene)
        {
            // An empty scene array means any scene is allowed; otherwise the current NowScene must
            // equal one of the listed scenes.
            if (validScene.Length == 0)
            {
                return true;
            }

            foreach (var scene in validScene)
            {
                if (_instance.NowScene == scene)
                {
                    return true;
                }
            }

            return false;
        }
        
        //=================================================================================

        private static bool IsIgnoreWnd(string wndName)
        {
            // A window is ignored only when the lobby level entry lists it at the same level and
            // UISystem's custom check also agrees; this expects _lobbyLevelSetting to have been
            // loaded already.
            return _instance._lobbyLevelSetting.IsSameLevel(wndName) && UISystem.CustomIsWndSameLevel(wndName);
        }
    }
}
