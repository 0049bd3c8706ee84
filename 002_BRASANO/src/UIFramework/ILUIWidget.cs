/*
 * Unity-side widget shell that hands each lifecycle callback from UIWidget to a script object
 * created through HotFixSystem from the widget name. ILImp creates that object on first use by
 * invoking the script type's NewObject with this widget and its reference database; later calls
 * reuse the cached instance. DoUpdate throttles the script update either by a frame count or by
 * elapsed seconds. DoDestory drops the instance. Of the forwarding paths, only ILImp,
 * AutoInitComponentMembers, DoUpdate and DoClose check whether it is missing.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Other;
using ILRuntime.Runtime.Enviorment;
using ILScript.UI;
using System;
using UnityEngine;

namespace UIFramework
{
    /// <summary>
    /// 意向UIWidget物件，可用於ToolTip、HUD元件等。
    /// see UIWidget
    /// </summary>
    public class ILUIWidget : UIWidget, ILUIInstance
    {
        /// <summary>
        /// 欲開啟widget名稱
        /// </summary>
        [SerializeField]
        public string _uiWidgetName;

        /// <summary>
        /// ILRuntime實作物件。
        /// </summary>
        private ILUIWidgetImp _widgetImp;

        /// <summary>
        /// Guards the creation step inside ILImp, so that two callers cannot both construct an
        /// implementation.
        /// </summary>
        private readonly object padlock = new object();

        /// <summary>
        /// When true, DoUpdate returns before touching either counter, so the schedule resumes from
        /// where it stopped.
        /// </summary>
        public bool DisableInvokeUpdate = false;

        /// <summary>
        /// Selects the frame-count schedule. When false, the UpdateInterval seconds are used
        /// instead.
        /// </summary>
        public bool UsingFrameUpdate = true;

        /// <summary>
        /// Seconds between script updates in time mode.
        /// </summary>
        public float UpdateInterval = 1f;

        /// <summary>
        /// widget名稱
        /// </summary>
        private string WidgetName
        {
            get
            {
                return _uiWidgetName;
            }
        }


        /// <summary>
        /// UI資料
        /// </summary>
        /// <returns>UI資料</returns>
        public new IUIData UIData
        {
            get
            {
                return _uiData;
            }
        }

        /// <summary>
        /// 初始化。
        /// </summary>
        public override void DoInit()
        {
            // Goes through ILImp, so an instance already created by AutoInitComponentMembers is
            // reused rather than replaced.
            _widgetImp = ILImp() as ILUIWidgetImp;
            _widgetImp.DoInit();
        }

        /// <summary>
        /// 獲取類名。
        /// </summary>
        /// <returns>獲取類名。</returns>
        protected override string TypeName()
        {
            // The serialized widget name doubles as the type name. ILImp also uses it to resolve
            // the script class.
            return WidgetName;
        }

        /// <summary>
        /// 週期function。
        /// </summary>
        public int UpdateFrameRate = 0;
        private int _nowUpdateFrameRate;
        private float _updateElapsed = 0;
        public override void DoUpdate()
        {
            if (_widgetImp == null)
            {
                return;
            }
            if (DisableInvokeUpdate)
            {
                return;
            }

            // Frame mode example: with UpdateFrameRate 2, the counter goes 0→1→2 on the first two
            // frames and fires on the third, so the script updates every UpdateFrameRate + 1
            // frames; 0 means every frame. Each mode zeroes the other mode's counter, so switching
            // modes starts fresh.
            if (UsingFrameUpdate)
            {
                //重置
                _updateElapsed = 0;

                //達到執行Frame, 歸療
                if (_nowUpdateFrameRate >= UpdateFrameRate)
                {
                    _nowUpdateFrameRate = 0;
                    _widgetImp.DoUpdate();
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
                // Time mode example: with UpdateInterval 1 and 0.3 s frames, the totals 0.3, 0.6,
                // 0.9 and 1.2 fire on the fourth frame. The 0.2 s overshoot is discarded when the
                // total resets.
                _updateElapsed += Time.deltaTime;
                if (_updateElapsed >= UpdateInterval)
                {
                    _updateElapsed = 0f;
                    _widgetImp.DoUpdate();
                }
            }

        }

        /// <summary>
        /// 強制關閉播放效能分析，關閉後有傳入回調
        /// </summary>
        /// <param name="clipName"></param>
        protected override void DoPerformanaceClipEnd(string clipName)
        {
            _widgetImp._DoPerformanaceClipEnd(clipName);
        }

        /// <summary>
        /// 強制開始播放效能分析
        /// </summary>
        /// <param name="clipName"></param>
        public override void PerformanaceClipStart(string clipName)
        {
            _widgetImp.PerformanaceClipStart(clipName);
        }

        /// <summary>
        /// 初始化Component
        /// </summary>
        protected override void AutoInitComponentMembers()
        {
            if (_widgetImp == null)
            {
                // This may run before DoInit, so the script object is created here on demand.
                _widgetImp = ILImp() as ILUIWidgetImp;
            }
            _widgetImp._AutoInitComponentMembers();
        }
        /// <summary>
        /// 初始化自動事件
        /// </summary>
        protected override void AutoInitUIEvent()
        {
            _widgetImp._AutoInitUIEvent();
        }
        /// <summary>
        /// 關閉Widget啟動事件
        /// </summary>
        protected override void DoClose()
        {
            // Close can arrive after destruction, when the instance is already null.
            if (_widgetImp != null)
            {
                _widgetImp._DoClose();
            }
        }
        /// <summary>
        /// Widget進場動畫結束事件。
        /// </summary>
        protected override void DoInAnimationFinish()
        {
            _widgetImp._DoInAnimationFinish();
        }
        /// <summary>
        /// Widget開啟啟動事件。
        /// </summary>
        protected override void DoOpen()
        {
            _widgetImp._DoOpen();
        }
        /// <summary>
        /// Widget結束事件。
        /// </summary>
        protected override void DoOutAnimationFinish()
        {
            _widgetImp._DoOutAnimationFinish();
        }
        /// <summary>
        /// Widget銷毀事件
        /// </summary>
        protected override void DoDestory()
        {
            // Clears the cached script object, so a later ILImp call would build a new one, and
            // then sets the UI system's GC flag.
            _widgetImp = null;
            UISystem.EnableGCFlag();
        }
        /// <summary>
        /// 設定資料
        /// </summary>
        protected override void DoSetData()
        {
            _widgetImp._DoSetData();
        }
        /// <summary>
        /// 手動初始化Component
        /// </summary>
        protected override void ManualInitComponent()
        {
            _widgetImp._ManualInitComponent();
        }
        /// <summary>
        /// 資料更新
        /// </summary>
        protected override void UIDataRefresh()
        {
            _widgetImp._UIDataRefresh();
        }

        /// <summary>
        /// 獲取ILRuntime實作物件
        /// </summary>
        /// <returns></returns>
        public ILUIImp ILImp()
        {
            if (_widgetImp == null)
            {
                lock (padlock)
                {
                    //Double-Check Locking 雙重鎖定，確保實作物件總為 null 或已經完整地被初始化，可以安全地使用。
                    if (_widgetImp == null)
                    {
                        //依Widget名稱開啟ILWidget
                        var ilUIWidgetName = ILScriptDefine.ILUIFullName(this.WidgetName);
                        // Calls the static NewObject of the resolved script type with this widget
                        // and its reference database. Anything that is not an ILUIWidgetImp
                        // becomes null through the as cast and is logged below.
                        _widgetImp = (HotFixSystem.Invoke(ilUIWidgetName, "NewObject", null, new System.Object[] { this, this._refDb })) as ILUIWidgetImp;
                        if (_widgetImp == null)
                        {
                            CommonUtility.Debug.LogError("New ILUIWidget:" + ilUIWidgetName + " Faild");
                        }
                    }
                }

            }

            // After a failed creation the field stays null, so the next call tries to create the
            // object again.
            return _widgetImp;
        }
        /// <summary>
        /// 獲取ILRuntime的UI參考物件集合
        /// </summary>
        /// <returns></returns>
        public UIWndRefObjDataBase ILRefDB()
        {
            return _refDb;
        }

        /// <summary>
        /// 獲取ILRuntime的資料欄位集合
        /// </summary>
        /// <returns></returns>
        public UIWndFieldDataBase ILFieldDB()
        {
            return _fieldDb;
        }


        /// <summary>
        /// 獲取UIData物件ID
        /// </summary>
        /// <returns></returns>
        public int ILDataID()
        {
            return DataID;
        }

        /// <summary>
        /// 獲取IL實作類名
        /// </summary>
        /// <returns></returns>
        public string ILImpClassName()
        {
            // Same value as WidgetName. UIWndRefObjDataBase compares it to pick a widget by its
            // script class.
            return _uiWidgetName;
        }
    }
}
