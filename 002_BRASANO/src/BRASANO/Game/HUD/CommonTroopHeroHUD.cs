/*
 * Draws a troop's hero badge on the map: hero icon, player and guild name, hp and energy bars, a
 * relation color and skill effects. While the troop is in battle, it also shows the hero on a line
 * pointed away from its opponent. HandleHUDDataChanged maps each property id to a handler through
 * ScheduleRefreshHUDFunc, and each handler reads the attached ITroopHeroHUDData. NPC data is
 * handled differently from player data for naming and visibility. The skill-cast and taking-damage
 * properties are used as one-shot triggers: each handler plays its effect and then resets the
 * property on the data, and detach clears both properties as well.
 */
using BRASANO.Game.Map;
using UnityEngine;

namespace BRASANO.Game.HUD
{
    public class CommonTroopHeroHUD : MapHUDBase<ITroopHeroHUDData>
    {
        /// <summary>
        /// Distance of the hero icon from the HUD center, in anchored-position units, along the
        /// direction worked out in ComputeBattleHeroPos.
        /// </summary>
        private float LineLength = 300f;

        public Transform TroopHUDHero_LOD0_Parent;

        protected Widget_TroopHeroTemplate TroopHero_LOD0;

        protected override HLODGroupType SetLODGroupType => HLODGroupType.TroopHUD;

        protected override void InitLODParent()
        {
            InitParentByPos(ref TroopHUDHero_LOD0_Parent, "TroopHUDHero_LOD0_Parent", new Vector3(0f, 0f, 0f));
        }

        protected override void InitTemplate()
        {
            CreateHUDComponentTemplate(ref TroopHero_LOD0, TroopHUDHero_LOD0_Parent);
        }

        protected override void OnDetachData()
        {
            // Both trigger properties are reset before the base detach, so a value that is still
            // set is not left behind on the data.
            if (_data != null)
            {
                _data.CastSkillHeroId = 0;
                _data.IsActiveTakingSkill = false;
            }

            base.OnDetachData();
        }

        protected override void HandleHUDDataChanged(int propertyId)
        {
            // Every battle-related property, including target, target position, barrier id and
            // barrier position, ends in ComputeBattleHeroPos and only takes effect while
            // IsInBattle is true.
            switch (propertyId)
            {
                case (int)MapHUDDataPropertyType.TroopId:
                    ScheduleRefreshHUDFunc(HandleIdChange);
                    break;
                case (int)TroopHeroHUDDataPropertyType.MainHeroSettingId:
                    ScheduleRefreshHUDFunc(HandleMainHeroIdChange);
                    break;
                case (int)MapHUDDataPropertyType.RelationType:
                    ScheduleRefreshHUDFunc(HandleRelationChange);
                    break;
                case (int)TroopHeroHUDDataPropertyType.Name:
                    ScheduleRefreshHUDFunc(HandleNameChange);
                    break;

                case (int)TroopHeroHUDDataPropertyType.GuildName:
                    ScheduleRefreshHUDFunc(HandleGuildNameChange);
                    break;

                case (int)TroopHeroHUDDataPropertyType.IsAlive:
                    ScheduleRefreshHUDFunc(HandleIsAliveChange);
                    break;

                case (int)TroopHeroHUDDataPropertyType.TroopHp:
                    ScheduleRefreshHUDFunc(HandleTroopHpChange);
                    break;

                case (int)TroopHeroHUDDataPropertyType.AngerPercentage:
                    ScheduleRefreshHUDFunc(HandleAngerPercentageChange);
                    break;

                case (int)MapHUDDataPropertyType.Position:
                    ScheduleRefreshHUDFunc(HandlePositionChange);
                    break;

                case (int)TroopHeroHUDDataPropertyType.IsSelected:
                    ScheduleRefreshHUDFunc(HandleIsSelectedChange);
                    break;

                case (int)TroopHeroHUDDataPropertyType.IsInBattle:
                    ScheduleRefreshHUDFunc(HandleIsInBattleChange);
                    break;

                case (int)TroopHeroHUDDataPropertyType.UICameraForward:
                    ScheduleRefreshHUDFunc(HandleUICameraFowardChange);
                    break;

                case (int)TroopHeroHUDDataPropertyType.CastSkillHeroId:
                    ScheduleRefreshHUDFunc(HandleCastSkillHeroIdChange);
                    break;

                case (int)TroopHeroHUDDataPropertyType.IsActiveTakingSkill:
                    ScheduleRefreshHUDFunc(HandleIsActiveTakingSkillChange);
                    break;

                case (int)TroopHeroHUDDataPropertyType.ArmyTeamTitle:
                    ScheduleRefreshHUDFunc(HandleArmyTeamTitleChange);
                    break;

                case (int)ArmyHUDDataPropertyType.BattleTarget:
                    ScheduleRefreshHUDFunc(HandleBattleTargetChange);
                    break;

                case (int)ArmyHUDDataPropertyType.BattleTargetPosition:
                    ScheduleRefreshHUDFunc(HandleBattleTargetPositionChange);
                    break;

                // Barrier ids and positions reuse the battle-target handlers, because
                // ComputeBattleHeroPos reads only the data's attacking and under-attack positions.
                case (int)ArmyHUDDataPropertyType.AttackBarrierId:
                    ScheduleRefreshHUDFunc(HandleBattleTargetChange);
                    break;

                case (int)ArmyHUDDataPropertyType.AttackBarrierPosition:
                    ScheduleRefreshHUDFunc(HandleBattleTargetPositionChange);
                    break;
            }
        }

        private void HandleIdChange(ITroopHeroHUDData data)
        {
            // Only NPC data is renamed by id; player HUDs are renamed by HandleNameChange instead.
            if (data is NpcHUDData)
            {
                gameObject.name = "CommonTroopHeroHUD_Npc" + data.Id.ToString();
            }
        }

        private void HandleRelationChange(ITroopHeroHUDData data)
        {
            SetColorByRelation(data.RelationType);
        }

        private void HandleMainHeroIdChange(ITroopHeroHUDData data)
        {
            int mainHeroSettingId = data.MainHeroSettingId;
            TroopHero_LOD0.SetMainHeroIcon(mainHeroSettingId);
        }

        private void HandleNameChange(ITroopHeroHUDData data)
        {
            // NPC badges never show a name, and player names also rename the GameObject.
            if (data is NpcHUDData)
            {
                TroopHero_LOD0.SetNameActive(false);
                return;
            }

            TroopHero_LOD0.SetNameActive(true);
            TroopHero_LOD0.SetPlayerName(data.Name);
            gameObject.name = "CommonTroopHeroHUD_" + data.Name;
        }

        private void HandleGuildNameChange(ITroopHeroHUDData data)
        {
            // NPCs have no guild name, so the label is left as it is.
            if (data is NpcHUDData)
            {
                return;
            }

            TroopHero_LOD0.SetGuildName(data.GuildName);
        }

        private void HandleIsAliveChange(ITroopHeroHUDData data)
        {
            ActiveHeroRootAndLine(data);
        }

        private void HandleTroopHpChange(ITroopHeroHUDData data)
        {
            TroopHero_LOD0.UpdateHpPercent(data.TroopHpPercentage);
        }

        private void HandleAngerPercentageChange(ITroopHeroHUDData data)
        {
            TroopHero_LOD0.UpdateEnergyPercent(data.AngerPercentage);
        }

        /// <summary>
        /// The transform always follows the troop; the line direction is only worked out again
        /// while in battle, because the hero root is hidden otherwise.
        /// </summary>
        private void HandlePositionChange(ITroopHeroHUDData data)
        {
            transform.position = data.Position;

            if (!data.IsInBattle)
            {
                return;
            }

            ComputeBattleHeroPos(data);
        }

        private void HandleIsSelectedChange(ITroopHeroHUDData data)
        {
            ActiveHeroRootAndLine(data);
        }

        private void HandleUICameraFowardChange(ITroopHeroHUDData data)
        {
            if (!data.IsInBattle)
            {
                return;
            }

            ComputeBattleHeroPos(data);
        }

        private void HandleCastSkillHeroIdChange(ITroopHeroHUDData data)
        {
            // Zero means no cast is pending, and this check also turns any later call after the
            // reset below into a no-op.
            if (data.CastSkillHeroId == 0)
            {
                return;
            }

            // A cast by the main hero plays the main effect. Any other id becomes the second icon.
            // For example, with main id 1001, a cast of 1001 plays the main effect, while a cast
            // of 2002 sets icon 2002 and plays the second effect and animation.
            if (data.CastSkillHeroId == data.MainHeroSettingId)
            {
                TroopHero_LOD0.ActiveMainHeroSkillFx();
            }
            else
            {
                TroopHero_LOD0.SetSecondHeroIcon((int)data.CastSkillHeroId);
                TroopHero_LOD0.ActiveSecondHeroSkillFx();

                TroopHero_LOD0.PlayHeroActiveSecondHeroSkill();
            }

            // The id is cleared after use so that the same cast is not played again.
            data.CastSkillHeroId = 0;
        }

        private void HandleIsActiveTakingSkillChange(ITroopHeroHUDData data)
        {
            if (!data.IsActiveTakingSkill)
            {
                return;
            }

            TroopHero_LOD0.PlayTakingSkillDamageFx();

            // As with casts, the flag is cleared so that each hit plays the effect only once.
            data.IsActiveTakingSkill = false;
        }

        private void HandleArmyTeamTitleChange(ITroopHeroHUDData data)
        {
        }

        private void HandleIsInBattleChange(ITroopHeroHUDData data)
        {
            // Visibility is updated first, so the root and line are already shown before their
            // position is set.
            ActiveHeroRootAndLine(data);

            if (!data.IsInBattle)
            {
                return;
            }

            ComputeBattleHeroPos(data);
        }

        private void HandleBattleTargetChange(ITroopHeroHUDData data)
        {
            if (!data.IsInBattle)
            {
                return;
            }

            ComputeBattleHeroPos(data);
        }

        private void HandleBattleTargetPositionChange(ITroopHeroHUDData data)
        {
            if (!data.IsInBattle)
            {
                return;
            }

            ComputeBattleHeroPos(data);
        }

        private void ComputeBattleHeroPos(ITroopHeroHUDData data)
        {
            // The target is the attacked unit's position when attacking, otherwise the attacker's
            // position when under attack, and the world origin when neither applies.
            Vector3 targetPos = Vector3.zero;

            if (data.IsAttackingTarget)
            {
                targetPos = data.TargetPosition;
            }
            else
            {
                if (data.IsUnderAttack)
                {
                    targetPos = data.AttackerPosition;
                }
            }

            // This vector points from the target toward the hero, so the icon is placed on the
            // side away from the opponent.
            Vector3 dirFromHeroToTarget = data.Position - targetPos;

            // The angle is measured from world right about the camera's forward axis, which gives
            // a screen-plane angle between -180 and 180 degrees.
            float signedAngle = Vector3.SignedAngle(Vector3.right, dirFromHeroToTarget, data.UICameraForward);

            // The line is turned an extra 90 degrees relative to the offset direction. For
            // example, an angle of 0 places the hero at (300, 0) with the line at 90 degrees.
            Quaternion lineRotation = Quaternion.Euler(0f, 0f, signedAngle + 90f);

            Vector3 anchoredPos = Quaternion.Euler(0f, 0f, signedAngle) * new Vector2(LineLength, 0);

            TroopHero_LOD0.SetLineRotation(lineRotation);
            TroopHero_LOD0.SetHeroAnchoredPos(anchoredPos);
        }

        private void ActiveHeroRootAndLine(ITroopHeroHUDData data)
        {
            bool isActive = false;

            // NPC heroes show while they are alive and in battle, and player heroes are also
            // hidden while selected; the root and frame line always change together.
            if (data is NpcHUDData)
            {
                isActive = data.IsInBattle && data.IsAlive;
            }
            else
            {
                isActive = data.IsInBattle && !data.IsSelected && data.IsAlive;
            }

            TroopHero_LOD0.ChangeHeroRootActive(isActive);
            TroopHero_LOD0.ChangeHeroFrameLineActive(isActive);
        }

        private void SetColorByRelation(UnitRelationType relationType)
        {
            // The color comes from the battle settings config, indexed by the relation enum's
            // integer value.
            Color relationColor = ClientSystem.GameConfig.BattleSetting.GetRelationUIColor((int)relationType);

            TroopHero_LOD0.SetRelativeColor(relationColor);
        }
    }
}
