/*
 * Groups HUD elements under Unity canvases and spreads their property updates across calls. A
 * CanvasHUDGroup holds several CanvasHUDContent canvases, and GetCanvasContent picks the
 * least-filled one, which evens out how HUDs are placed. AddHUD registers MarkDirtyHUD as each
 * HUD's dirty callback, which queues that HUD. ProcessChangedProperty then drains the queue from
 * the front within a shared budget and returns whatever budget is left. RemoveHUD takes the HUD
 * out of both lists and unregisters its callback.
 */
using BRASANO.Game.HUD;
using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// Canvas下的内容
    /// </summary>
    public class CanvasHUDContent
    {
        public Canvas Canvas;
        /// <summary>
        /// Canvas下挂载的子节点列表，HUDBase类型
        /// </summary>
        public List<HUDBase> HUDBaseList;

        /// <summary>
        /// 改变属性但还没执行改变的HUD
        /// </summary>
        private List<HUDBase> _dirtyHUDBaseList;

        /// <summary>
        /// 挂载的HUD个数
        /// </summary>
        public int Count => HUDBaseList.Count;

        /// <summary>
        /// 是否有改变属性但还没执行改变的HUD
        /// </summary>
        public bool IsDirty => _dirtyHUDBaseList.Count > 0;

        public CanvasHUDContent(Canvas canvas)
        {
            this.Canvas = canvas;
            this.HUDBaseList = new List<HUDBase>();
            this._dirtyHUDBaseList = new List<HUDBase>();
        }

        public void SetUICamera(UnityEngine.Camera camera) 
        {
            Canvas.worldCamera = camera;
        }

        public void AddHUD(HUDBase hud) 
        {
            if (hud == null) 
            {
                return;
            }
            HUDBaseList.Add(hud);
            // From here on, the HUD reports property changes through MarkDirtyHUD, which queues it
            // for ProcessChangedProperty.
            hud.RegisterDirtyAction(MarkDirtyHUD);
        }

        public void RemoveHUD(HUDBase hud) 
        {
            if (hud == null) 
            {
                return;
            }
            HUDBaseList.Remove(hud);
            // Also dropping the HUD from the dirty queue stops a removed HUD from being processed
            // later.
            _dirtyHUDBaseList.Remove(hud);
            hud.UnRegisterDirtyAction();
        }

        /// <summary>
        /// 执行改变属性
        /// </summary>
        public int ProcessChangedProperty(int processRemainingCount) 
        {
            // The count is taken once, so HUDs queued while this loop runs wait for the next call.
            int dirtyCount = _dirtyHUDBaseList.Count;
            for (int i = 0; i < dirtyCount; i++)
            {
                HUDBase hud = GetFirstDirtyHUD();
                if (hud == null)
                {
                    break;
                }

                hud.ProcessChangedProperty();
                _dirtyHUDBaseList.Remove(hud);

                // Each processed HUD costs one unit of budget. For example, a budget of 3 with
                // five dirty HUDs processes three and returns 0, leaving two queued. A budget of
                // 10 with four dirty HUDs returns 6. A budget of 0 still processes one HUD and
                // returns -1.
                processRemainingCount--;
                if (processRemainingCount <= 0)
                {
                    //剩余可执行次数为0了，跳出循环，下一帧再继续执行剩余的
                    break;
                }
            }
            return processRemainingCount;
        }

        /// <summary>
        /// 做脏标记
        /// </summary>
        /// <param name="hud"></param>
        private void MarkDirtyHUD(HUDBase hud) 
        {
            // Appending keeps the queue first-in first-out, since GetFirstDirtyHUD always reads
            // index 0.
            _dirtyHUDBaseList.Add(hud);
        }

        private HUDBase GetFirstDirtyHUD() 
        {
            if (_dirtyHUDBaseList.Count <= 0)
            {
                return null;
            }
            return _dirtyHUDBaseList[0];
        }
    }

    /// <summary>
    /// 根节点是Canvas，一个类别代表一个Canvas，下面挂载的是同类型的HUD
    /// </summary>
    public class CanvasHUDGroup
    {
        public string CanvasName;
        /// <summary>
        /// 挂载多个Canvas，每个Canvas挂载多个与這个Canvas类别相同的HUD
        /// </summary>
        public List<CanvasHUDContent> CanvasHUDContentList;

        public CanvasHUDGroup(string name) 
        {
            this.CanvasName = name;
            this.CanvasHUDContentList = new List<CanvasHUDContent>();
        }

        /// <summary>
        /// 设置UI相机
        /// </summary>
        /// <param name="camera"></param>
        public void SetUICamera(UnityEngine.Camera camera)
        {
            int length = CanvasHUDContentList.Count;
            for (int i = 0; i < length; i++)
            {
                // Every canvas in the group gets the same world camera.
                CanvasHUDContentList[i].SetUICamera(camera);
            }
        }

        public CanvasHUDContent GetCanvasContent(out int index)
        {
            index = 0;
            // Starting at int.MaxValue makes the first canvas win at first. A strict less-than
            // keeps the earliest index on ties, so counts {2, 1, 1} give index 1. An empty list
            // throws at the indexer.
            int minCount = int.MaxValue;
            for (int i = 0; i < CanvasHUDContentList.Count; i++)
            {
                CanvasHUDContent cur = CanvasHUDContentList[i];
                if (cur.Count < minCount)
                {
                    minCount = cur.Count;
                    index = i;
                }
            }
            return CanvasHUDContentList[index];
        }

        public CanvasHUDContent GetCanvasContentByIndex(int index) 
        {
            // An out-of-range index returns null rather than throwing.
            if (index < 0 || index >= CanvasHUDContentList.Count) 
            {
                return null;
            }
            return CanvasHUDContentList[index];
        }
    }

}
