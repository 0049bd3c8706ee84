/*
 * Unity-side window shell that creates its script implementation in DoInit from the window ID,
 * then forwards the UIWnd lifecycle, input and event callbacks to it. It also keeps a list of
 * delayed calls. RegisterInvoke looks up a parameterless script method on the loaded script type;
 * ProcessInvokes, run from DoUpdate while the window is visible, calls each one once its time has
 * passed and then drops it. DoInit must run before anything else, since it builds the instance,
 * the script type and the invoke lists. The periodic script update uses a frame-or-interval
 * throttle.
 */
using ILRuntime.CLR.Method;
using ILScript.UI;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System;

namespace UIFramework
{
    /// <summary>
    /// ILRuntime實現的問脅物件
    /// </summary>
    public class ILUIWnd : UIWnd, ILUIInstance
    {
        /// <summary>
        /// 欲開啟UIWnd名稱
        /// </summary>
        [SerializeField]
        public string _uiWndID;

        /// <summary>
        /// ILRuntime實作物件
        /// </summary>
        private ILUIWndImp _wndImp;

        /// <summary>
        /// ILRuntime實作物件類別
        /// </summary>
        private ILRuntime.CLR.TypeSystem.IType type;

        /// <summary>
        /// 初始化
        /// </summary>
        protected override void DoInit()
        {
            // The window ID is turned into the script class name, which is used both to create the
            // instance and to load its type.
            var ilUIWndName = ILScriptDefine.ILUIFullName(this.GetWndID());
            //實例化ILRuntime實作UI物件
            _wndImp = (HotFixSystem.Invoke(ilUIWndName, "NewObject", null, new System.Object[] { this, this._refDb })) as ILUIWndImp;
            // Kept for RegisterInvoke, which resolves method names against this type.
            type = HotFixSystem.LoadedTypes(ilUIWndName);


            // Starting with empty lists discards any calls registered before initialisation.
            _invokeMethods = new List<ILUIInvokeDtata>();
            _waitRemoveMethods = new List<ILUIInvokeDtata>();

            _wndImp._DoInit();
        }

        /// <summary>
        /// 獲取WndID
        /// </summary>
        /// <returns>WndID</returns>
        public override string GetWndID()
        {
            return _uiWndID;
        }

        /// <summary>
        /// 週期性Function
        /// </summary>
        public int UpdateFrameRate = 0;
        private int _nowUpdateFrameRate;
        private float _updateElapsed = 0;

        public bool DisableInvokeUpdate = false;

        public bool UsingFrameUpdate = true;

        public float UpdateInterval = 1f;

        public override void DoUpdate()
        {
            // Hidden windows skip both delayed calls and script updates, and invoke timers do not
            // advance while hidden.
            if (!this.Visible)
            {
                return;
            }

            // Delayed calls are processed ahead of the throttle, on every visible frame,
            // regardless of DisableInvokeUpdate or the update rate.
            ProcessInvokes();

            if (_wndImp == null)
            {
                return;
            }

            if (DisableInvokeUpdate)
            {
                return;
            }

            // In frame mode the script updates every UpdateFrameRate + 1 frames. In time mode it
            // updates once the summed deltaTime reaches UpdateInterval, and the remainder is
            // discarded.
            if (UsingFrameUpdate)
            {
                //重置
                _updateElapsed = 0;

                //達到執行Frame, 歸療
                if (_nowUpdateFrameRate >= UpdateFrameRate)
                {
                    _nowUpdateFrameRate = 0;
                    _wndImp.DoUpdate();
                }
                else
                {
                    //尚未達到
                    _nowUpdateFrameRate++;
                }
            }
            else
            {
                _nowUpdateFrameRate = 0;
                _updateElapsed += Time.deltaTime;
                if (_updateElapsed >= UpdateInterval)
                {
                    _updateElapsed = 0;
                    _wndImp.DoUpdate();
                }
            }
        }

        public override void ModuleNotify(int ev, IModuleNotifyData data = null)
        {
            // Module notifications are not forwarded; this override only logs an error.
            CommonUtility.Debug.LogError("ILRuntime Wnd Notify實作需在ILUIWndImp上");
        }

        /// <summary>
        /// 事件通知
        /// </summary>
        /// <param name="ev">事件ID</param>
        /// <param name="data">傳入參數</param>
        public override void NotifyUIEvent(int ev, object data = null)
        {
            _wndImp.NotifyUIEvent(ev, data);
        }

        protected override void DoPerformanaceClipEnd(string clipName)
        {
            _wndImp._DoPerformanaceClipEnd(clipName);
        }

        public override void PerformanaceClipStart(string clipName)
        {
            _wndImp.PerformanaceClipStart(clipName);
        }

        /// <summary>
        /// 初始化Component
        /// </summary>
        protected override void AutoInitComponentMembers()
        {
            _wndImp._AutoInitComponentMembers();
        }

        /// <summary>
        /// 初始化自動事件
        /// </summary>
        protected override void AutoInitUIEvent()
        {
            _wndImp._AutoInitUIEvent();
        }

        protected override bool CustomRestoreAction()
        {
            // The script's answer is returned unchanged to the UIWnd base.
            return _wndImp._CustomRestoreAction();
        }

        /// <summary>
        /// 關閉Widget啟動事件
        /// </summary>
        protected override void DoClose()
        {
            _wndImp._DoClose();
        }

        /// <summary>
        /// 銷毀。
        /// </summary>
        protected override void DoDestroy()
        {
            // The script gets its destroy callback first, and the reference is cleared only
            // afterwards.
            _wndImp._DoDestroy();
            _wndImp = null;
            UISystem.EnableGCFlag();
        }

        /// <summary>
        /// Widget進場動畫結束事件。
        /// </summary>
        protected override void DoInAnimationFinish()
        {
            _wndImp._DoInAnimationFinish();
        }

        /// <summary>
        /// Widget開啟啟動事件
        /// </summary>
        /// <param name="uiData">資料存取物件</param>
        protected override void DoOpen(IUIData uiData)
        {
            _wndImp._DoOpen(uiData);
        }

        /// <summary>
        /// Widget結束事件
        /// </summary>
        protected override void DoOutAnimationFinish()
        {
            _wndImp._DoOutAnimationFinish();
        }

        /// <summary>
        /// 初始化UIWnd
        /// </summary>
        /// <param name="data">資料存取物件</param>
        protected override void InitUIWnd(IUIData data)
        {
            _wndImp._InitUIWnd(data);
        }

        /// <summary>
        /// 手動初始化Component
        /// </summary>
        protected override void ManualInitComponent()
        {
            _wndImp._ManualInitComponent();
        }

        /// <summary>
        /// 收到返回鍵傳入
        /// </summary>
        /// <returns>處理完的事件是否中斷繼續處理</returns>
        public override bool OnClickBackButton()
        {
            return _wndImp._OnClickBackButton();
        }

        List<ILUIInvokeDtata> _invokeMethods = new List<ILUIInvokeDtata>();
        List<ILUIInvokeDtata> _waitRemoveMethods = new List<ILUIInvokeDtata>();

        /// <summary>
        /// 註冊Invoke函式於ILRuntime實作物件上
        /// </summary>
        /// <param name="methodName">函式名稱</param>
        /// <param name="time">時間</param>
        public void RegisterInvoke(string methodName, float time)
        {
            // Registration is keyed by method name, so at most one pending call exists per name.
            var oldMethod = _invokeMethods.Find(t =>
            {
                return t.Key == methodName;
            });

            if (oldMethod != null)
            {
                oldMethod.Time = time;
                // If the entry is queued for removal, it already fired in the current
                // ProcessInvokes pass. Rescuing it and restarting its timer lets a method
                // re-register itself for another call after the new time. An entry not yet due
                // keeps its elapsed time, so only the threshold changes.
                if (_waitRemoveMethods.Remove(oldMethod))
                {
                    oldMethod.ElapsedTime = 0;
                }
                return;
            }


            // Looks up a method of this name that takes no parameters on the script type. The type
            // is null until DoInit has run.
            var method = type.GetMethod(methodName, 0, false);
            if (method == null)
            {
                CommonUtility.Debug.LogError("Can't Get Method:" + methodName);
                return;
            }
            // The method is resolved once here and reused on each call.
            _invokeMethods.Add(new ILUIInvokeDtata(methodName, method, time));
        }


        /// <summary>
        /// 清除此UIWnd所有Invoke函式。
        /// </summary>
        public void CancelILInvoke()
        {
            // Called from inside a delayed method, this also makes the rest of the current pass
            // skip every remaining entry, through the Contains check there.
            _invokeMethods.Clear();
            _waitRemoveMethods.Clear();
        }

        /// <summary>
        /// 清除此UIWnd特定Invoke函示。
        /// </summary>
        /// <param name="name">函式名稱</param>
        public void CancelILInvoke(string name)
        {
            var removeData = _invokeMethods.Find(t =>
            {
                return t.Key == name;
            });
            if (removeData != null)
            {
                // An entry cancelled while ProcessInvokes is running is skipped by its Contains
                // check for the rest of that pass.
                _invokeMethods.Remove(removeData);
            }
        }


        /// <summary>
        /// 執行Invoke函式
        /// </summary>
        private void ProcessInvokes()
        {
            if (_invokeMethods.Count <= 0)
            {
                return;
            }


            // Entries that are due are collected and removed after the loop. The loop runs over a
            // copy, so a script method may register or cancel a call while it runs.
            foreach (var data in _invokeMethods.ToList())
            {
                if (!_invokeMethods.Contains(data))
                {
                    continue;
                }

                // Example: a Time of 0.5 with 0.2 s frames accumulates 0.2, 0.4 and 0.6, and fires
                // on the third visible frame.
                data.ElapsedTime += Time.deltaTime;

                if (data.ElapsedTime >= data.Time)
                {
                    // Queued before the call, so a re-registration from inside the method can find
                    // and rescue the entry.
                    _waitRemoveMethods.Add(data);

                    using (var ctx = HotFixSystem.BeginInvoke(data.Method))
                    {
                        // The script instance is pushed as the receiver, since the method takes no
                        // arguments of its own.
                        ctx.PushObject(_wndImp);
                        ctx.Invoke();
                    }
                }
            }

            // Each due entry fires once. Removal here makes every registration a one-shot unless
            // it is renewed.
            foreach (var data in _waitRemoveMethods)
            {
                _invokeMethods.Remove(data);
            }

            _waitRemoveMethods.Clear();
        }

        public ILUIImp ILImp()
        {
            // Null before DoInit and after DoDestroy.
            return _wndImp;
        }

        /// <summary>
        /// 獲取ILRuntime UI參考物件集合
        /// </summary>
        /// <returns>ILRuntime UI參考物件集合</returns>
        public UIWndRefObjDataBase ILRefDB()
        {
            return _refDb;
        }

        /// <summary>
        /// 獲取ILRuntime 資料集合
        /// </summary>
        /// <returns>ILRuntime 資料集合</returns>
        public UIWndFieldDataBase ILFieldDB()
        {
            return _fieldDb;
        }

        public string ILImpClassName()
        {
            // Compared by UIWndRefObjDataBase.GetILObj to select an instance by its script class.
            return _uiWndID;
        }
        /// <summary>
        /// 是否同層級違疊
        /// </summary>
        /// <returns></returns>
        public override bool CustomIsWndSameLevel()
        {
            return _wndImp._CustomIsWndSameLevel();
        }
    }

    /// <summary>
    /// One pending delayed call: the method name used as its key, the resolved script method, the
    /// delay in seconds, and the time accumulated so far, which starts at zero.
    /// </summary>
    public class ILUIInvokeDtata
    {
        public ILUIInvokeDtata(string key, IMethod method, float time)
        {
            this.Key = key;
            this.Method = method;
            this.Time = time;
            this.ElapsedTime = 0;
        }
        public string Key;
        public IMethod Method;
        public float ElapsedTime;
        public float Time;
    }
}
