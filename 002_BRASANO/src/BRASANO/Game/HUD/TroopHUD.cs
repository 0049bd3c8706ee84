/*
 * Drives the map HUD for a troop: InitLODParent places four parent transforms, InitTemplate
 * creates the widget templates under them, and InitComponent resets the lose text, the lose
 * animation, the LOD1 sign and any attached extension. After that, HandleHUDDataChanged maps each
 * changed TroopHUDData property to a handler given to ScheduleRefreshHUDFunc. Each handler reads
 * the whole data object to recompute the widgets and common HUDs that depend on that property.
 * Several visibility rules are repeated across handlers, so changing a rule means changing every
 * copy. An optional extension registered from outside is attached while the troop is alive and
 * selected, and detached otherwise.
 */
using ClientSystem;
using DG.Tweening;
using GameEngine.Data;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Profiling;
using BRASANO.Game.Map;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 巡查兵团HUD
    /// </summary>
    public class TroopHUD : MapHUDBase<TroopHUDData>
    {
        // LOD Parent
        [Header("LOD Parent")] public Transform TroopHUDHero_LOD0_Parent; // 巡查隊、戰鬥狀態點擊HUD
        public Transform TroopHUDUpper_LOD0_Parent; // 巡查隊HUD
        public Transform TroopHUDNormal_LOD1_Parent; // 標準HUD(戰鬥)
        public Transform TroopHUDNormal_LOD2_Parent; // 標準HUD
        // LOD0 Components
        protected Widget_TroopLoseTemplate TroopLose_LOD0; // Lose Text
        protected Widget_MapObject_StatusTemplate Status_LOD0; // 狀態圖示
        // Higher LOD Components
        protected Widget_MapObject_ArmyTemplate Army_LOD1; // 頭像、兵種圖示
        protected Widget_TroopSignTemplate Sign_LOD1; // 標準HUD畫框
        protected Widget_MapObject_ArmyTemplate Army_LOD2; // 頭像、兵種圖示
        protected Widget_TroopSignTemplate Sign_LOD2; // 標準HUD畫框
        //HUD 擴充功能
        protected bool _isExtensionDisply = false;
        /// <summary>
        /// Optional hook; while it is null, UpdateHudExtension only clears _isExtensionDisply and
        /// never calls out.
        /// </summary>
        ITroopHUDOperationExtension _troopHUDextension = null;

        protected override HLODGroupType SetLODGroupType
        {
            get
            {
                return HLODGroupType.TroopHUD;
            }
        }

        #region HUD Extension

        public void RegisterTroopHUDExtension(ITroopHUDOperationExtension extension)
        {
            // Replaces any previous extension; later UpdateHudExtension calls use only this one.
            _troopHUDextension = extension;
        }
        #endregion
        protected override void InitLODParent()
        {
            #region LOD0 Parent

            InitParentByPos(ref TroopHUDHero_LOD0_Parent, "TroopHUDHero_LOD0_Parent", new Vector3(0f, 0f, 0f), new Vector3(0f, 0f, 0f)); //兵團點擊

            // Lifted 80 on y; InitTemplate places Status_LOD0 a further 50 on y inside this
            // parent.
            InitParentByPos(ref TroopHUDUpper_LOD0_Parent, "TroopHUDUpper_LOD0_Parent", new Vector3(0.0f, 80.0f, 0.0f), new Vector3(0f, 0f, 0f)); //狀態圖示

            #endregion

            #region LOD1 Parent

            InitParentByPos(ref TroopHUDNormal_LOD1_Parent, "TroopHUDNormal_LOD1_Parent", new Vector3(0f, 0.0f, 0.0f), new Vector3(0f, 0f, 0f));

            #endregion

            #region LOD2 Parent

            InitParentByPos(ref TroopHUDNormal_LOD2_Parent, "TroopHUDNormal_LOD2_Parent", new Vector3(0f, 0.0f, 0.0f), new Vector3(0f, 0f, 0));

            #endregion
        }

        /// <summary>
        /// Each template is created under a parent set by InitLODParent, so that method has to have
        /// run first; LOD1 and LOD2 get the same army and sign pair with identical offsets.
        /// </summary>
        protected override void InitTemplate()
        {
            #region LOD0 Init

            CreateHUDComponentTemplate(ref TroopLose_LOD0, TroopHUDHero_LOD0_Parent);

            CreateHUDComponentTemplate(ref Status_LOD0, TroopHUDUpper_LOD0_Parent, new Vector3(0f, 50.0f, 0f));

            #endregion

            #region LOD1 Init

            CreateHUDComponentTemplate(ref Army_LOD1, TroopHUDNormal_LOD1_Parent, new Vector3(0f, 180.0f, -30.0f));

            CreateHUDComponentTemplate(ref Sign_LOD1, TroopHUDNormal_LOD1_Parent, new Vector3(0f, 0.0f, 0.0f));

            #endregion

            #region LOD2 Init

            CreateHUDComponentTemplate(ref Army_LOD2, TroopHUDNormal_LOD2_Parent, new Vector3(0f, 180.0f, -30.0f));

            CreateHUDComponentTemplate(ref Sign_LOD2, TroopHUDNormal_LOD2_Parent, new Vector3(0f, 0.0f, 0.0f));

            #endregion
        }

        /// <summary>
        /// Puts the widgets back in their starting state. If an extension was attached, the flag is
        /// cleared before detaching, so the next UpdateHudExtension starts from the detached state
        /// and attaches again when the troop is alive and selected.
        /// </summary>
        protected override void InitComponent()
        {
            // LOD0
            TroopLose_LOD0.SetLoseText(false);
            // LOD1
            Sign_LOD1.ChangeActive(true);
            // 死亡移動表現
            TroopLose_LOD0.SetLoseAnim(false);

            if (_isExtensionDisply)
            {
                _isExtensionDisply = false;
                if (null != _troopHUDextension)
                {
                    _troopHUDextension.DetachCommonTroopFuncHUD(this);
                }
            }
        }

        /// <summary>
        /// Only the listed property ids are handled and any other id is ignored. Handlers are not
        /// called here but handed to ScheduleRefreshHUDFunc, and each receives the data object
        /// rather than the changed value.
        /// </summary>
        protected override void HandleHUDDataChanged(int propertyId)
        {
            switch (propertyId)
            {
                case (int)HUDDataPropertyType.RelationType:
                    ScheduleRefreshHUDFunc(HandleRelationChange);
                    break;
                case (int)HUDDataPropertyType.State:
                    ScheduleRefreshHUDFunc(HandleUnitStateChange);
                    break;
                case (int)HUDDataPropertyType.MainHeroSettingId:
                    ScheduleRefreshHUDFunc(HandleMainHeroIdChange);
                    break;
                case (int)HUDDataPropertyType.Name:
                    ScheduleRefreshHUDFunc(HandleNameChange);
                    break;
                case (int)HUDDataPropertyType.IsAlive:
                    ScheduleRefreshHUDFunc(HandleIsAliveChange);
                    break;
                case (int)HUDDataPropertyType.TroopTargetPurpose:
                    ScheduleRefreshHUDFunc(HandleTroopTargetPurposeChange);
                    break;
                case (int)HUDDataPropertyType.Position:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;
                case (int)HUDDataPropertyType.IsSelected:
                    ScheduleRefreshHUDFunc(HandleIsSelectedChange);
                    break;
                case (int)HUDDataPropertyType.IsPlayLoseAnim:
                    ScheduleRefreshHUDFunc(HandleIsPlayLoseAnimChange);
                    break;
                case (int)HUDDataPropertyType.IsInBattle:
                    ScheduleRefreshHUDFunc(HandleIsInBattleChange);
                    break;
            }
        }

        void HandleRelationChange(TroopHUDData data)
        {
            SetColorByRelation(data.RelationType);

            // Precedence groups this as (Normal and Self and not selected) or dead: a dead enemy
            // troop still shows the status widget, while a selected live own troop hides it.
            Status_LOD0.ChangeActive(UnitStateType.Normal == data.State && UnitRelationType.Self == data.RelationType && !data.IsSelected || !data.IsAlive);

            Army_LOD1.ChangeActive(data.RelationType == UnitRelationType.Self);
            Army_LOD2.ChangeActive(data.RelationType == UnitRelationType.Self);
            // The status widget always gets TargetPurpose.Move, unlike the army widgets, which get
            // the troop's own purpose.
            Status_LOD0.SetStatusIcon(data.State, data.RelationType, global::Game.Protobuf.Entity.TargetPurpose.Move);
            Sign_LOD2.ChangeActive(UnitRelationType.Self == data.RelationType);
            // For own troops exactly one of the two sign idle effects is on, picked by IsInBattle;
            // for any other relation both are off.
            Sign_LOD1.ChangeIdleEffectActive(data.RelationType == UnitRelationType.Self && !data.IsInBattle);
            Sign_LOD2.ChangeIdleEffectActive(data.RelationType == UnitRelationType.Self && data.IsInBattle);
        }

        void HandleUnitStateChange(TroopHUDData data)
        {
            // The time HUD is shown only while the troop moves and is selected;
            // HandleIsSelectedChange applies the same rule.
            this.ActiveCommonHUD<CommonTroopTimeHUD>(UnitStateType.Move == data.State && data.IsSelected);

            Status_LOD0.ChangeActive(UnitStateType.Normal == data.State && UnitRelationType.Self == data.RelationType && !data.IsSelected || !data.IsAlive);

            // A dead troop shows the Death icon whatever its State, so a state change after death
            // does not bring back a live icon.
            if (data.IsAlive)
            {
                Status_LOD0.SetStatusIcon(data.State, data.RelationType, global::Game.Protobuf.Entity.TargetPurpose.Move);
                Army_LOD1.SetStatusIcon(data.State, data.TroopTargetPurpose);
                Army_LOD2.SetStatusIcon(data.State, data.TroopTargetPurpose);
            }
            else
            {
                Status_LOD0.SetStatusIcon(UnitStateType.Death, data.RelationType, global::Game.Protobuf.Entity.TargetPurpose.Move);
                Army_LOD1.SetStatusIcon(UnitStateType.Death, data.TroopTargetPurpose);
                Army_LOD2.SetStatusIcon(UnitStateType.Death, data.TroopTargetPurpose);
            }
        }

        void HandleMainHeroIdChange(TroopHUDData data)
        {
            int mainHeroSettingBaseId = data.MainHeroSettingId;
            Army_LOD1.SetHero(mainHeroSettingBaseId);
            Army_LOD2.SetHero(mainHeroSettingBaseId);
        }

        void HandleNameChange(TroopHUDData data)
        {
            // Only renames the GameObject; for example, Name "A1" gives "TES_TroopHUD_A1".
            gameObject.name = "TES_TroopHUD_" + data.Name;
        }

        void HandleIsAliveChange(TroopHUDData data)
        {
            Army_LOD1.SetAliveColor(data.IsAlive);
            Army_LOD2.SetAliveColor(data.IsAlive);

            // Hero HUD rule shared with HandleIsSelectedChange and HandleIsInBattleChange: the
            // troop is in battle, not selected and alive.
            this.ActiveCommonHUD<CommonTroopHeroHUD>(data.IsInBattle && !data.IsSelected && data.IsAlive);

            Status_LOD0.ChangeActive(UnitStateType.Normal == data.State && UnitRelationType.Self == data.RelationType && !data.IsSelected || !data.IsAlive);

            if (data.IsAlive)
            {
                Status_LOD0.SetStatusIcon(data.State, data.RelationType, global::Game.Protobuf.Entity.TargetPurpose.Move);
                Army_LOD1.SetStatusIcon(data.State, data.TroopTargetPurpose);
                Army_LOD2.SetStatusIcon(data.State, data.TroopTargetPurpose);
            }
            else
            {
                Status_LOD0.SetStatusIcon(UnitStateType.Death, data.RelationType, global::Game.Protobuf.Entity.TargetPurpose.Move);
                Army_LOD1.SetStatusIcon(UnitStateType.Death, data.TroopTargetPurpose);
                Army_LOD2.SetStatusIcon(UnitStateType.Death, data.TroopTargetPurpose);
            }

            // Dying while selected detaches the extension; becoming alive again while selected
            // attaches it again.
            UpdateHudExtension(data.IsAlive, data.IsSelected);
        }

        void HandleTroopHpChange(TroopHUDData data)
        {
        }

        void HandleAngerPercentageChange(TroopHUDData data)
        {
        }

        protected virtual void HandleTroopAliveCountChange(TroopHUDData data) { }

        void HandlePathRemainingTimeChange(TroopHUDData data)
        {
            // 預期剩餘時間
        }

        void HandleTroopTargetPurposeChange(TroopHUDData data)
        {
            Army_LOD1.SetStatusIcon(data.State, data.TroopTargetPurpose);
            Army_LOD2.SetStatusIcon(data.State, data.TroopTargetPurpose);
        }

        void HandlePositionChange(TroopHUDData data)
        {
            // The HUD follows the troop by copying its world position directly, with no smoothing.
            transform.position = data.Position;
        }

        private float LineLength = 300.0f;
        /// <summary>
        /// Recomputes every selection-dependent common HUD: selecting a moving live troop shows the
        /// info and time HUDs and hides the name and hero HUDs.
        /// </summary>
        void HandleIsSelectedChange(TroopHUDData data)
        {
            this.ActiveCommonHUD<CommonTroopInfoHUD>(data.IsSelected);
            this.ActiveCommonHUD<CommonTroopNameHUD>(!data.IsSelected && !data.IsInBattle);
            this.ActiveCommonHUD<CommonTroopHeroHUD>(data.IsInBattle && !data.IsSelected && data.IsAlive);
            this.ActiveCommonHUD<CommonTroopTimeHUD>(UnitStateType.Move == data.State && data.IsSelected);

            Status_LOD0.ChangeActive(UnitStateType.Normal == data.State && UnitRelationType.Self == data.RelationType && !data.IsSelected || !data.IsAlive);
            
            UpdateHudExtension(data.IsAlive, data.IsSelected);
        }

        /// <summary>
        /// The name HUD shows only when the troop is neither selected nor in battle, so entering
        /// battle swaps it for the hero HUD if the troop is alive and unselected.
        /// </summary>
        void HandleIsInBattleChange(TroopHUDData data)
        {
            this.ActiveCommonHUD<CommonTroopNameHUD>(!data.IsSelected && !data.IsInBattle);
            this.ActiveCommonHUD<CommonTroopHeroHUD>(data.IsInBattle && !data.IsSelected && data.IsAlive);
            Sign_LOD1.ChangeIdleEffectActive(data.RelationType == UnitRelationType.Self && !data.IsInBattle);
            Sign_LOD2.ChangeIdleEffectActive(data.RelationType == UnitRelationType.Self && data.IsInBattle);
        }
        void HandleIsPlayLoseAnimChange(TroopHUDData data)
        {
            TroopLose_LOD0.SetLoseAnim(data.IsPlayLoseAnim);
        }

        void SetColorByRelation(UnitRelationType relationType)
        {
            // Both signs share the colour that the battle settings give for the relation's integer
            // value.
            Color signColor = GameConfig.BattleSetting.GetRelationUIColor((int)relationType);
            Sign_LOD1.ChangeSignColor(signColor);
            Sign_LOD2.ChangeSignColor(signColor);
        }

        /// <summary>
        /// Attaches only when the troop is alive and selected and detaches otherwise, and acts only
        /// when that result differs from _isExtensionDisply; for example, two calls with alive and
        /// selected attach once.
        /// </summary>
        protected virtual void UpdateHudExtension(bool isAlive, bool isSelected)
        {
            if (null == _troopHUDextension)
            {
                // Without an extension the flag is forced false, so a later registration starts
                // from the detached state.
                _isExtensionDisply = false;
                return;
            }
            bool disableOperation = isAlive && isSelected;
            if (_isExtensionDisply == disableOperation)
                return;

            _isExtensionDisply = disableOperation;
            if(_isExtensionDisply)
            {
                _troopHUDextension.AttachCommonTroopFuncHUD(this);
            }
            else
            {
                _troopHUDextension.DetachCommonTroopFuncHUD(this);
            }
        }
    }
}
