/*
 * A touchable slot on the PVP map that shows one of three child objects depending on its state,
 * and reacts to touch events relayed by the block controller. Init records whether the slot is
 * interactable and where it sits. After that, linking or unlinking a unit, the full flag,
 * selection changes and Resume all go through UpdateMode, which picks a PVPMapBlockMode; SetMode
 * then toggles MapBlock, MapPlus and MapCtrl. Dragging a slot that holds a unit selects it and
 * makes it follow the finger. Tapping an empty slot while troops are not full asks for an army to
 * be built at the slot's No.
 */
using UnityEngine;
using BRASANO.Game.Map;

namespace BRASANO.Game.PVP
{
    public class PVPMapBlock : MonoBehaviour, IBlockTouchEventHandler
    {
        #region 参数

        /// <summary>
        /// 區塊編號
        /// </summary>
        public int No;

        /// <summary>
        /// 可見區塊
        /// </summary>
        public GameObject MapBlock;

        /// <summary>
        /// 部隊可新增區塊
        /// </summary>
        public GameObject MapPlus;

        /// <summary>
        /// 部隊可操控區塊
        /// </summary>
        public GameObject MapCtrl;

        /// <summary>
        /// 所綁定部隊
        /// </summary>
        private TroopUnit _linkedUnit;

        /// <summary>
        /// 可互動區塊
        /// </summary>
        private bool _interactable;

        /// <summary>
        /// 原始位置
        /// </summary>
        private Vector3 _oriPosition;

        /// <summary>
        /// 是否被選中
        /// </summary>
        private bool _selected;

        /// <summary>
        /// 目前區塊狀態
        /// </summary>
        private PVPMapBlockMode _nowMode;

        /// <summary>
        /// 部隊数量是否达到上限
        /// </summary>
        private bool _full;
        #endregion

        #region 属性

        /// <summary>
        /// 是否有链接部队
        /// </summary>
        public bool HasUnit => _linkedUnit != null;

        /// <summary>
        /// 原始位置
        /// </summary>
        public Vector3 OriPosition => _oriPosition;

        /// <summary>
        /// 是否可互动
        /// </summary>
        public bool Interactable => _interactable;

        #endregion

        #region 生命周期函数

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init(bool interactable)
        {
            _interactable = interactable;
            // This position is what Resume snaps back to, and the controller moves troops to it,
            // so Init must run while the block is at its layout position.
            _oriPosition = transform.position;
            _selected = false;
            // SetMode calls SetActive on MapBlock, MapPlus and MapCtrl, so all three must be
            // assigned before Init.
            UpdateMode();
        }

        #endregion

        #region 公开功能

        /// <summary>
        /// 拖移中部隊圖示
        /// </summary>
        public void OnUnitDown(PVPMapBlockTouchInfo touchInfo)
        {
            if (!_interactable)
            {
                return;
            }
        }

        /// <summary>
        /// 部隊準備移動
        /// </summary>
        public void OnUnitSet(PVPMapBlockTouchInfo touchInfo)
        {
            if (!_interactable)
            {
                return;
            }

            // Empty slots cannot be dragged; only a block holding a unit goes on to selection.
            if (!HasUnit)
            {
                return;
            }

            // Every registered block receives the same event, so each one compares itself with
            // StartBlock; the start block selects itself and the other blocks may deselect.
            SetSelected(touchInfo.StartBlock, true);
            if (_selected && touchInfo.StartBlock == this)
            {
                // CurrentPos is the finger's point on the y = 0 plane, so the selected start block
                // follows the finger over the ground.
                transform.position = touchInfo.CurrentPos;
            }
        }

        /// <summary>
        /// 部隊移動放置
        /// </summary>
        public void OnUnitUp(PVPMapBlockTouchInfo touchInfo)
        {
            if (!_interactable)
            {
                return;
            }
        }

        /// <summary>
        /// 部隊點擊
        /// </summary>
        /// <param name="touchInfo"></param>
        public void OnUnitTap(PVPMapBlockTouchInfo touchInfo)
        {
            if (!_interactable)
            {
                return;
            }

            // With isDrag false, any selected block that is not the start block loses selection
            // unless another unit block takes it over.
            SetSelected(touchInfo.StartBlock, false);

            // For example, tapping empty slot 4 while troops are not full calls BuildPVPArmy(4)
            // once, because only slot 4 matches StartBlock.
            if (!_full && touchInfo.StartBlock == this && !HasUnit)
            {
                ModuleQueryAdapter.BuildPVPArmy(No);
            }
        }

        /// <summary>
        /// 部隊還原
        /// </summary>
        public void Resume()
        {
            // The controller calls this on the start block when a touch is reset, so a dragged
            // block returns to its Init position.
            transform.position = _oriPosition;
            UpdateMode();
        }

        /// <summary>
        /// 設置可新增部隊數量是否顯示
        /// </summary>
        public void SetPlusVisible(bool full)
        {
            // True turns empty slots from Plus into Full mode, which hides the plus object and
            // shows MapBlock.
            _full = full;
            UpdateMode();
        }

        /// <summary>
        /// 部隊連結
        /// </summary>
        public void LinkUnit(TroopUnit unit)
        {
            _linkedUnit = unit;
            UpdateMode();
        }

        /// <summary>
        /// 部隊連結清除
        /// </summary>
        public void UnlinkUnit()
        {
            _linkedUnit = null;
            // Clearing selection stops an emptied slot from staying in Ctrl mode.
            _selected = false;
            UpdateMode();
        }

        public TroopUnit GetUnit()
        {
            return _linkedUnit;
        }

        #endregion

        #region 内部功能

        /// <summary>
        /// 設置選中區塊群組
        /// </summary>
        /// <param name="selectedBlock"></param>
        /// <param name="isDrag"></param>
        private void SetSelected(PVPMapBlock selectedBlock, bool isDrag)
        {
            // A block should be selected only if it holds a unit and the touch started on it.
            bool state = HasUnit && selectedBlock == this;
            // True when selection is passing to a different interactable block that holds a unit.
            bool isRelease = selectedBlock != null && selectedBlock != this && selectedBlock.Interactable && selectedBlock.HasUnit;
            // During a drag, a selected block keeps its selection unless another unit block takes
            // over. Example: block 3 is selected and a drag starts on empty block 5; here state is
            // false, isDrag is true and isRelease is false, so block 3 stays selected.
            if (_selected == state || (!state && isDrag && !isRelease))
            {
                return;
            }

            _selected = state;
            UpdateMode();

            // When selection moves to another unit block, only the newly selected block sends its
            // No. A block deselected with no successor sends 0 instead.
            if (_selected || (!_selected && !isRelease))
            {
                UIFramework.UISystem.SendUIEvent("WndForm_Arena_BuildArmy", MainScript.UIFramework.UIEventID.Widget_PVPHighlightSelectedTroop, new PVPTroopLocationTargetData()
                {
                    Location = (uint)(_selected ? No : 0),
                });
            }
        }

        /// <summary>
        /// 更新模式數量
        /// </summary>
        private void UpdateMode()
        {
            // The order of checks sets priority. Non-interactable slots are always Normal and
            // selection comes next. Empty slots show Plus or Full according to _full, and occupied
            // slots that are not selected are Normal.
            if (!_interactable)
            {
                SetMode(PVPMapBlockMode.Normal);
                return;
            }

            if (_selected)
            {
                SetMode(PVPMapBlockMode.Ctrl);
                return;
            }

            if (_linkedUnit == null && !_full)
            {
                SetMode(PVPMapBlockMode.Plus);
                return;
            }

            if (_linkedUnit == null && _full)
            {
                SetMode(PVPMapBlockMode.Full);
                return;
            }

            SetMode(PVPMapBlockMode.Normal);
        }

        /// <summary>
        /// 設置區塊狀態
        /// </summary>
        private void SetMode(PVPMapBlockMode mode)
        {
            var normal = mode == PVPMapBlockMode.Normal;
            var plus = mode == PVPMapBlockMode.Plus;
            var ctrl = mode == PVPMapBlockMode.Ctrl;
            var full = mode == PVPMapBlockMode.Full;
            // Normal and Full both show only MapBlock. Plus and Ctrl each show only their own
            // object, so one child is active in every mode.
            MapBlock.SetActive(normal || full);
            MapPlus.SetActive(plus);
            MapCtrl.SetActive(ctrl);
            _nowMode = mode;
        }

        #endregion
    }
}
