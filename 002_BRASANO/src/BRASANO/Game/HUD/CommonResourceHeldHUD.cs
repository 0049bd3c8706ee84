/*
 * Presents a resource-gathering troop on the world map at three detail levels. LOD0 has a status
 * widget and a hero panel with hp, energy, name and skill effects; LOD1 has an army widget and a
 * status widget; LOD2 has a troop sign and an army widget. Each data property change is routed to
 * a handler that updates every widget showing that property. Relation decides whether the army and
 * sign widgets or the LOD1 status widget are visible, and detaching clears the two skill trigger
 * fields on the data.
 */
using UnityEngine;
using ILRuntime.Runtime;
namespace BRASANO.Game.HUD
{
    /// <summary>
    /// 通用资源采集HUD
    /// </summary>
    public class CommonResourceHeldHUD : MapHUDBase<IResourceHeldHUDData>
    {
        [Header("LOD Parent")]
        public Transform CommonResourceHeldHUDUpper_LOD0_Parent;
        public Transform CommonResourceHeldHUDControl_LOD0_Parent;
        public Transform CommonResourceHeldHUDNormal_LOD1_Parent;
        public Transform CommonResourceHeldHUDNormal_LOD2_Parent;
        [Header("LOD0 Components")]
        Widget_MapObject_StatusTemplate Status_LOD0;
        Widget_TroopHeroTemplate TroopHero_LOD0;
        [Header("LOD1 Components")]
        Widget_MapObject_ArmyTemplate Army_LOD1;
        Widget_MapObject_StatusTemplate Status_LOD1;
        [Header("LOD2 Components")]
        public Widget_TroopSignTemplate Sign_LOD2;
        Widget_MapObject_ArmyTemplate Army_LOD2;

        protected override HLODGroupType SetLODGroupType { get { return HLODGroupType.ResourceHUD; } }

        protected override void InitLODParent()
        {
            // Same anchor offsets as the collect HUD: the upper anchor 40 up, the control anchor
            // 70 along z, the LOD1 anchor 63 down, and the LOD2 anchor 45 left and 30 up.
            InitParentByPos(ref CommonResourceHeldHUDUpper_LOD0_Parent, "CommonResourceHeldHUDUpper_LOD0_Parent", new Vector3(0, 40, 0));
            InitParentByPos(ref CommonResourceHeldHUDControl_LOD0_Parent, "CommonResourceHeldHUDControl_LOD0_Parent", new Vector3(0, 0, 70));
            InitParentByPos(ref CommonResourceHeldHUDNormal_LOD1_Parent, "CommonResourceHeldHUDNormal_LOD1_Parent", new Vector3(0,-63, 0));
            InitParentByPos(ref CommonResourceHeldHUDNormal_LOD2_Parent, "CommonResourceHeldHUDNormal_LOD2_Parent", new Vector3(-45, 30, 0));
        }
        protected override void InitTemplate()
        {
            // Each widget is parented to an anchor set by InitLODParent, so that call must run
            // first. LOD1 holds two widgets, the army at 186.9 above the status at 150, and LOD2
            // puts the army 170 up and 30 back on z from the sign.
            this.CreateHUDComponentTemplate(ref Status_LOD0, CommonResourceHeldHUDUpper_LOD0_Parent, new Vector3(0, 61.5f, 0));
            this.CreateHUDComponentTemplate(ref TroopHero_LOD0, CommonResourceHeldHUDControl_LOD0_Parent, new Vector3(0, 100,0));
            this.CreateHUDComponentTemplate(ref Army_LOD1, CommonResourceHeldHUDNormal_LOD1_Parent, new Vector3(0, 186.9f,0));
            this.CreateHUDComponentTemplate(ref Status_LOD1, CommonResourceHeldHUDNormal_LOD1_Parent, new Vector3(0, 150,0));
            this.CreateHUDComponentTemplate(ref Sign_LOD2, CommonResourceHeldHUDNormal_LOD2_Parent, new Vector3(0, 0,0));
            this.CreateHUDComponentTemplate(ref Army_LOD2, CommonResourceHeldHUDNormal_LOD2_Parent, new Vector3(0, 170, -30));

        }

        protected override void InitComponent()
        {
            gameObject.name = "TES_CommonResourceHeldHUD";
            Status_LOD0.ChangeActive(true);
            // The hero panel's name label is hidden from the start, so the text written by
            // HandleNameChange is not visible unless something else turns the label back on.
            TroopHero_LOD0.SetNameActive(false);
        }
        protected override void OnDetachData()
        {
            // CastSkillHeroId and IsActiveTakingSkill act as one-shot triggers. They are reset
            // while _data is still set, before the base detach runs, and the null check covers a
            // detach with no data attached.
            if (_data != null)
            {
                _data.CastSkillHeroId = 0;
                _data.IsActiveTakingSkill = false;
            }
            base.OnDetachData();

        }
        /// <summary>
        /// 监听数据修改
        /// </summary>
        /// <param name="propertyId">数据Id</param>
        protected override void HandleHUDDataChanged(int propertyId)
        {
             // Eleven property ids map to handlers through ScheduleRefreshHUDFunc; any other id
             // falls to default and is ignored.
             switch (propertyId)
            {
                case (int)ResourceHeldHUDDataPropertyId.RelationType:
                    {
                        ScheduleRefreshHUDFunc(HandleRelationChange);
                        break;
                    }
                case (int)ResourceHeldHUDDataPropertyId.UnitState:
                    {
                        ScheduleRefreshHUDFunc(HandleUnitStateChange);
                        break;
                    }
                case (int)ResourceHeldHUDDataPropertyId.MainHeroSettingId:
                    {
                            ScheduleRefreshHUDFunc(HandleMainHeroIdChange);
                        break;
                    }
                case (int)ResourceHeldHUDDataPropertyId.Name:
                    {
                        ScheduleRefreshHUDFunc(HandleNameChange);
                        break;
                    }
                case (int)ResourceHeldHUDDataPropertyId.GuildName:
                    {
                        ScheduleRefreshHUDFunc(HandleGuildNameChange);
                        break;
                    }
                case (int)ResourceHeldHUDDataPropertyId.TroopHpPercentage:
                    {
                        ScheduleRefreshHUDFunc(HandleTroopHpChange);
                        break;
                    }
                case (int)ResourceHeldHUDDataPropertyId.AngerPercentage:
                    {
                        ScheduleRefreshHUDFunc(HandleAngerPercentageChange);
                        break;
                    }
                case (int)ResourceHeldHUDDataPropertyId.Position:
                    {
                        ScheduleRefreshHUDFunc(HandlePositionChange);
                        break;
                    }
                case (int)ResourceHeldHUDDataPropertyId.IsInBattle:
                    {
                        ScheduleRefreshHUDFunc(HandleIsInBattleChange);
                        break;
                    }
                case (int)ResourceHeldHUDDataPropertyId.CastSkillHeroId:
                    {
                        ScheduleRefreshHUDFunc(HandleCastSkillHeroIdChange);
                        break;
                    }         
                case (int)ResourceHeldHUDDataPropertyId.IsActiveTakingSkill:
                    {
                        ScheduleRefreshHUDFunc(HandleIsActiveTakingSkillChange);
                        break;
                    }
                default:
                    break;
            }
        }

        private float LineLength=300f;
        #region DataChange
        private void HandleRelationChange(IResourceHeldHUDData data)
        {
            // Self shows both army widgets and the sign and hides the LOD1 status widget; any
            // other relation does the reverse. For example, Guild leaves only the LOD1 status
            // visible among these four.
            Army_LOD1.ChangeActive(data.RelationType ==  BRASANO.Game.Map.UnitRelationType.Self);
            Army_LOD2.ChangeActive(data.RelationType == BRASANO.Game.Map.UnitRelationType.Self);
            Status_LOD1.ChangeActive(data.RelationType != BRASANO.Game.Map.UnitRelationType.Self);
            Sign_LOD2.ChangeActive(data.RelationType == BRASANO.Game.Map.UnitRelationType.Self);
 
                // The sign is recoloured for every relation, including the relations that just hid
                // it.
                var relationColor = ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)data.RelationType);
            Sign_LOD2.ChangeSignColor(relationColor);
        }

        private void HandleUnitStateChange(IResourceHeldHUDData data)
        {
            // All four state icons are refreshed with a fixed Move target purpose. The two status
            // widgets also take the relation, while the army widgets do not.
            Status_LOD0.SetStatusIcon(data.State, data.RelationType, global::Game.Protobuf.Entity.TargetPurpose.Move);
            Status_LOD1.SetStatusIcon(data.State, data.RelationType, global::Game.Protobuf.Entity.TargetPurpose.Move);
            Army_LOD1.SetStatusIcon(data.State, global::Game.Protobuf.Entity.TargetPurpose.Move);
            Army_LOD2.SetStatusIcon(data.State, global::Game.Protobuf.Entity.TargetPurpose.Move);
        }
        private void HandleMainHeroIdChange(IResourceHeldHUDData data)
        {
                // The main hero setting id feeds the LOD0 hero icon and both army widgets.
                TroopHero_LOD0.SetMainHeroIcon(data.MainHeroSettingId);
                Army_LOD1.SetHero(data.MainHeroSettingId);
                Army_LOD2.SetHero(data.MainHeroSettingId);
        }

        private void HandleNameChange(IResourceHeldHUDData data)
        {
            TroopHero_LOD0.SetPlayerName(data.Name);
        }


        private void HandleGuildNameChange(IResourceHeldHUDData data)
        {
        }
        private void HandleTroopHpChange(IResourceHeldHUDData data)
        {
            TroopHero_LOD0.UpdateHpPercent(data.TroopHpPercentage);
        }
        private void HandleAngerPercentageChange(IResourceHeldHUDData data)
        {
            TroopHero_LOD0.UpdateEnergyPercent(data.AngerPercentage);
        }

        private void HandlePositionChange(IResourceHeldHUDData data)
        {
            transform.position = data.Position;
        }

        private void HandleIsInBattleChange(IResourceHeldHUDData data)
        {
            // IsInBattle is read from TroopHUDData, so data of any other type returns early and
            // leaves these widgets untouched.
            var troopData = data as TroopHUDData;
            if(troopData == null)
            {
                return;
            }
            TroopHero_LOD0.ChangeHeroRootActive(troopData.IsInBattle);
            // The frame line is turned off on every battle-state change, whether entering or
            // leaving battle.
            TroopHero_LOD0.ChangeHeroFrameLineActive(false);
            // The sign's battle and idle effects are always opposite: in battle the battle effect
            // shows, otherwise the idle effect shows.
            Sign_LOD2.ChangeBattleEffectActive(troopData.IsInBattle);
            Sign_LOD2.ChangeIdleEffectActive(!troopData.IsInBattle);
        }

        private void HandleCastSkillHeroIdChange(IResourceHeldHUDData data)
        {
            // 0 means no hero is casting, which is also the value OnDetachData resets it to.
            if(data.CastSkillHeroId == 0)
            {
                return;
            }
            // For example, with main hero 1001, casting 1001 plays the main hero effect. Casting
            // 2005 puts 2005 into the second hero icon, then plays that slot's effect and
            // animation.
            if(data.CastSkillHeroId == data.MainHeroSettingId)
            {
                TroopHero_LOD0.ActiveMainHeroSkillFx();
            }
            else
            {
                TroopHero_LOD0.SetSecondHeroIcon((int)data.CastSkillHeroId);
                TroopHero_LOD0.ActiveSecondHeroSkillFx();
                TroopHero_LOD0.PlayHeroActiveSecondHeroSkill();
            }
        }

        private void HandleIsActiveTakingSkillChange(IResourceHeldHUDData data)
        {
            // Only a change to true plays the damage effect; a change back to false does nothing.
            if (!data.IsActiveTakingSkill)
            {
                return;
            }
            TroopHero_LOD0.PlayTakingSkillDamageFx();
        }
        #endregion

    }
}
