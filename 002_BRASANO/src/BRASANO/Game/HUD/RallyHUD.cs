/*
 * Drives the map HUD for a rally, shown at three detail levels (LOD0 to LOD2). The init overrides
 * run in a fixed order: InitLODParent creates the parent transforms, InitTemplate builds widgets
 * under those parents, and InitComponent sets the widgets' starting state. After that, each
 * changed RallyHUDData property is routed to one handler. Each handler reads the whole data
 * object, not just the changed value, so shared visibility rules come out the same whichever
 * property changed last. An optional registered extension is told when the HUD is selected or
 * deselected.
 */
using ClientSystem;
using static Main.Game.Common.CommonDefine;
using BRASANO.Game.Map;
using UnityEngine;
using UnityEngine.UI;

namespace BRASANO.Game.HUD
{
    /// <summary>
    /// Contract for outside code that adds rally function HUDs. HandleIsSelectedChange passes this
    /// HUD on select and on deselect.
    /// </summary>
    public interface IRallyHUDOperationExtension
    {
        void AttachCommonRallyFuncHUD(RallyHUD hud);
        void DetachCommonRallyFuncHUD(RallyHUD hud);
    }

    /// <summary>
    /// 集结据点/军队 HUD
    /// </summary>
    public class RallyHUD : MapHUDBase<RallyHUDData>
    {
        #region 组件引用
        [Header("LOD Parent")]
        public Transform RallyHUDNormal_LOD0_Parent;
        public Transform RallyHUDInfo_LOD0_Parent;
        public Transform RallyHUDHero_LOD0_Parent;
        public Transform RallyHUDUpper_LOD0_Parent;

        public Transform RallyHUDNormal_LOD1_Parent;

        public Transform RallyHUDNormal_LOD2_Parent;


        protected Widget_TroopLoseTemplate TroopLose_LOD0;


        protected Widget_MapObject_ArmyTemplate Army_LOD1;
        protected Widget_TroopSignTemplate Sign_LOD1;

        protected Widget_MapObject_ArmyTemplate Army_LOD2;
        protected Widget_TroopSignTemplate Sign_LOD2;
        #endregion

        /// <summary>
        /// Stays null until RegisterRallyHUDExtension is called; while null, selection changes only
        /// toggle the common HUDs.
        /// </summary>
        private IRallyHUDOperationExtension _rallyHUDextension;

        protected override HLODGroupType SetLODGroupType
        {
            get { return HLODGroupType.TroopHUD; }
        }

        /// <summary>
        /// Replaces any earlier extension, and passing null turns the attach/detach calls off.
        /// </summary>
        public void RegisterRallyHUDExtension(IRallyHUDOperationExtension extension)
        {
            _rallyHUDextension = extension;
        }


        /// <summary>
        /// LOD0 gets four parents at their own offsets, for example the info parent at (0, 70, 70).
        /// LOD1 and LOD2 each get one parent at the origin.
        /// </summary>
        protected override void InitLODParent()
        {
            InitParentByPos(ref RallyHUDNormal_LOD0_Parent, "RallyHUDNormal_LOD0_Parent", new Vector3(0, -100, 0));
            InitParentByPos(ref RallyHUDInfo_LOD0_Parent, "RallyHUDInfo_LOD0_Parent", new Vector3(0, 70, 70));
            InitParentByPos(ref RallyHUDHero_LOD0_Parent, "RallyHUDHero_LOD0_Parent", new Vector3(0, 0, 0));
            InitParentByPos(ref RallyHUDUpper_LOD0_Parent, "RallyHUDUpper_LOD0_Parent", new Vector3(0, 80, 0));
            InitParentByPos(ref RallyHUDNormal_LOD1_Parent, "RallyHUDNormal_LOD1_Parent", new Vector3(0, 0, 0));
            InitParentByPos(ref RallyHUDNormal_LOD2_Parent, "RallyHUDNormal_LOD2_Parent", new Vector3(0, 0, 0));
        }
        /// <summary>
        /// Must run after InitLODParent, because it passes the parent fields set there. Null
        /// parents would leave the widgets unplaced.
        /// </summary>
        protected override void InitTemplate()
        {
            CreateHUDComponentTemplate(ref TroopLose_LOD0, RallyHUDHero_LOD0_Parent);
            // Both army widgets sit at the same (0, 180, -30) offset under their own LOD parent,
            // so the two levels line up.
            CreateHUDComponentTemplate(ref Army_LOD1, RallyHUDNormal_LOD1_Parent, new Vector3(0, 180, -30));
            CreateHUDComponentTemplate(ref Sign_LOD1, RallyHUDNormal_LOD1_Parent);

            CreateHUDComponentTemplate(ref Army_LOD2, RallyHUDNormal_LOD2_Parent, new Vector3(0, 180, -30));
            CreateHUDComponentTemplate(ref Sign_LOD2, RallyHUDNormal_LOD2_Parent);
        }

        /// <summary>
        /// Lose text and lose animation start hidden. Only the animation is switched on later,
        /// through IsPlayLoseAnim, and nothing in this class turns the text back on.
        /// </summary>
        protected override void InitComponent()
        {
            TroopLose_LOD0.SetLoseText(false);
            TroopLose_LOD0.SetLoseAnim(false);
        }

        /// <summary>
        /// Each property id is handed to ScheduleRefreshHUDFunc with one handler instead of being
        /// run directly; ids not listed here are ignored.
        /// </summary>
        protected override void HandleHUDDataChanged(int propertyId)
        {
            switch (propertyId)
            {
                case RallyHUDData.RelationPropertyId:
                    ScheduleRefreshHUDFunc(HandleRelationChange);
                    break;
                case RallyHUDData.UnitStatePropertyId:
                    ScheduleRefreshHUDFunc(HandleUnitStateChange);
                    break;
                case RallyHUDData.NamePropertyId:
                    ScheduleRefreshHUDFunc(HandleNameChange);
                    break;
                case RallyHUDData.IsAlivePropertyId:
                    ScheduleRefreshHUDFunc(HandleIsAliveChange);
                    break;
                case RallyHUDData.PositionPropertyId:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;
                case RallyHUDData.IsSelectedPropertyId:
                    ScheduleRefreshHUDFunc(HandleIsSelectedChange);
                    break;
                case RallyHUDData.IsInBattlePropertyId:
                    ScheduleRefreshHUDFunc(HandleIsInBattleChange);
                    break;
                case RallyHUDData.IsSelfInHelderPropertyId:
                    ScheduleRefreshHUDFunc(HandleIsSelfInHelderChange);
                    break;
                case RallyHUDData.HelderMainHeroIdPropertyId:
                    ScheduleRefreshHUDFunc(HandleHelderMainHeroIdChange);
                    break;
                case RallyHUDData.IsPlayLoseAnimPropertyId:
                    ScheduleRefreshHUDFunc(HandleIsPlayLoseAnimChange);                    
                    break;
                case RallyHUDData.RallyStatePropertyIdId:
                    ScheduleRefreshHUDFunc(HandleRallyStatusChange);
                    break;                
            }
        }


        private float LineLength = 300;

        private void HandleRelationChange(RallyHUDData data)
        {
            SetColorByRelation(data.RelationType);
        }

        private void HandleUnitStateChange(RallyHUDData data)
        {
            // The time HUD needs both moving and selected. A moving unit that is not selected
            // shows the name HUD instead, through the next line.
            ActiveCommonHUD<CommonTroopTimeHUD>(data.State == UnitStateType.Move && data.IsSelected);
            ActiveCommonHUD<CommonTroopNameHUD>(!data.IsSelected && !data.IsInBattle && data.State != UnitStateType.Idle);
            // The LOD1 sign shows whenever the unit is not Idle. The LOD2 sign also needs
            // IsSelfInHelder, so HandleIsSelfInHelderChange checks the same rule again.
            Sign_LOD1.ChangeActive(data.State != UnitStateType.Idle);
            Sign_LOD2.ChangeActive(data.IsSelfInHelder && data.State != UnitStateType.Idle);
            // The army icon depends on both state and rally status, so HandleRallyStatusChange
            // calls this as well.
            ChangeArmyStatus(data.State, data.RallyStatus);
        }

        private void HandleNameChange(RallyHUDData data)
        {
            gameObject.name = "TES_RallyHUD_" + data.Name;
        }

        private void HandleIsAliveChange(RallyHUDData data)
        {
            // IsAlive is part of the hero HUD's condition, so that HUD is checked again here along
            // with the alive colour on both army widgets.
            Army_LOD1.SetAliveColor(data.IsAlive);
            Army_LOD2.SetAliveColor(data.IsAlive);
            ActiveCommonHUD<CommonTroopHeroHUD>(data.IsInBattle && !data.IsSelected && data.IsAlive);
        }

        private void HandlePositionChange(RallyHUDData data)
        {
            transform.position = data.Position;
        }

        /// <summary>
        /// Selection affects all four common HUDs, so each one is checked again before the
        /// extension is told.
        /// </summary>
        private void HandleIsSelectedChange(RallyHUDData data)
        {
            // Opens the info panel only when the rally status is not None. HandleRallyStatusChange
            // uses the same rule.
            ActiveCommonHUD<CommonTroopInfoHUD>(data.IsSelected && data.RallyStatus != RallyDef.RallyStatus.None);
            ActiveCommonHUD<CommonTroopNameHUD>(!data.IsSelected && !data.IsInBattle && data.State != UnitStateType.Idle);
            ActiveCommonHUD<CommonTroopTimeHUD>(data.State == UnitStateType.Move && data.IsSelected);
            ActiveCommonHUD<CommonTroopHeroHUD>(data.IsInBattle && !data.IsSelected && data.IsAlive);

            // The visibility changes above always run; only the extension calls depend on
            // registration.
            if (_rallyHUDextension == null)
                return;

            if(data.IsSelected)
            {
                _rallyHUDextension.AttachCommonRallyFuncHUD(this);
            }
            else
            {
                _rallyHUDextension.DetachCommonRallyFuncHUD(this);
            }
        }

        private void HandleIsInBattleChange(RallyHUDData data)
        {
            ActiveCommonHUD<CommonTroopNameHUD>(!data.IsSelected && !data.IsInBattle && data.State != UnitStateType.Idle);
            ActiveCommonHUD<CommonTroopHeroHUD>(data.IsInBattle && !data.IsSelected && data.IsAlive);
            // The idle effect is shown only for units whose relation is Self, and on each LOD the
            // battle flag decides whether it is on.
            Sign_LOD1.ChangeIdleEffectActive(data.RelationType == UnitRelationType.Self && !data.IsInBattle);
            Sign_LOD2.ChangeIdleEffectActive(data.RelationType == UnitRelationType.Self && data.IsInBattle);
        }

        private void HandleIsSelfInHelderChange(RallyHUDData data)
        {
            // The army widgets at LOD1 and LOD2 show only while IsSelfInHelder is true. The LOD2
            // sign also uses this flag, so it is checked again here.
            Army_LOD1.ChangeActive(data.IsSelfInHelder);
            Army_LOD2.ChangeActive(data.IsSelfInHelder);
            Sign_LOD2.ChangeActive(data.IsSelfInHelder && data.State != UnitStateType.Idle);
        }

        private void HandleHelderMainHeroIdChange(RallyHUDData data)
        {
            // Both LOD army widgets get the same hero id, so they always show the same hero.
            Army_LOD1.SetHero(data.HelderMainHeroId);
            Army_LOD2.SetHero(data.HelderMainHeroId);
        }

        private void HandleIsPlayLoseAnimChange(RallyHUDData data)
        {
            TroopLose_LOD0.SetLoseAnim(data.IsPlayLoseAnim);
        }

        private void HandleRallyStatusChange(RallyHUDData data)
        {
            ChangeArmyStatus(data.State, data.RallyStatus);
            // This check uses None, the same as HandleIsSelectedChange.
            ActiveCommonHUD<CommonTroopInfoHUD>(data.IsSelected && data.RallyStatus != RallyDef.RallyStatus.None);
        }

        private void SetColorByRelation(UnitRelationType relationType)
        {
            // The relation enum is cast to int to look up a colour from the battle settings. Both
            // signs then get that one colour.
            Color color = GameConfig.BattleSetting.GetRelationUIColor((int)relationType);
            Sign_LOD1.ChangeSignColor(color);
            Sign_LOD2.ChangeSignColor(color);
        }

        /// <summary>
        /// Maps state and rally status to an icon pair on both army widgets. Example: Move with
        /// status Start gives (Move, Attack), Move with any other status gives (Rally, Move), and
        /// Attack gives (Attack, Attack).
        /// </summary>
        private void ChangeArmyStatus(UnitStateType State, RallyDef.RallyStatus rallyStatus)
        {
            switch (State)
            {
                // A unit that is idle or just appearing shows the gathering icon (Rally, Move).
                case UnitStateType.Idle:
                case UnitStateType.Appear:
                    Army_LOD1.SetStatusIcon(UnitStateType.Rally, global::Game.Protobuf.Entity.TargetPurpose.Move);
                    Army_LOD2.SetStatusIcon(UnitStateType.Rally, global::Game.Protobuf.Entity.TargetPurpose.Move);
                    break;
                case UnitStateType.Move:
                    if (rallyStatus == RallyDef.RallyStatus.Start)
                    {
                        Army_LOD1.SetStatusIcon(UnitStateType.Move, global::Game.Protobuf.Entity.TargetPurpose.Attack);
                        Army_LOD2.SetStatusIcon(UnitStateType.Move, global::Game.Protobuf.Entity.TargetPurpose.Attack);
                    }
                    else
                    {
                        Army_LOD1.SetStatusIcon(UnitStateType.Rally, global::Game.Protobuf.Entity.TargetPurpose.Move);
                        Army_LOD2.SetStatusIcon(UnitStateType.Rally, global::Game.Protobuf.Entity.TargetPurpose.Move);
                    }
                    break;
                case UnitStateType.Attack:
                    Army_LOD1.SetStatusIcon(UnitStateType.Attack, global::Game.Protobuf.Entity.TargetPurpose.Attack);
                    Army_LOD2.SetStatusIcon(UnitStateType.Attack, global::Game.Protobuf.Entity.TargetPurpose.Attack);
                    break;
                case UnitStateType.Death:
                case UnitStateType.Disappear:
                // Death, Disappear and any state not listed fall back to the gathering icon.
                default:
                    Army_LOD1.SetStatusIcon(UnitStateType.Rally, global::Game.Protobuf.Entity.TargetPurpose.Move);
                    Army_LOD2.SetStatusIcon(UnitStateType.Rally, global::Game.Protobuf.Entity.TargetPurpose.Move);
                    break;
            }
        }
    }
}
