/*
 * Defines the model for a rally avatar and the data class that fills it from a RallyUnit. The
 * model keeps one name per hero slot and adds a second soldier type for the sub troop. Init builds
 * that model, copies the relation, counts, facing and both format names, and binds the unit's
 * effect and position callbacks as delegates.
 */
using BRASANO.Game.Map;
using System;
using System.Collections.Generic;
using UnityEngine;
using GameEngine.Data.Client;

namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// 集结Avatar模型定义。
    /// </summary>
    public struct RallyAvatatModel : IAvatarModel
    {
        /// <summary>
        /// 将领模型名。
        /// </summary>
        public List<string> HeroModelNames;
        /// <summary>
        /// 士兵1模型名。
        /// </summary>
        public string SoldierModelName;
        /// <summary>
        /// 士兵2模型名。
        /// </summary>
        public string SubSoldierModelName;

        /// <summary>
        /// Adds one entry per hero slot and a null for an empty slot, so that names stay aligned
        /// with slot indices. isBoat picks BoatModel over HumanModel. A null sub soldier gives an
        /// empty sub soldier name.
        /// </summary>
        public RallyAvatatModel(IReadOnlyList<Hero> heroSettings, Soldier soldierSetting, Soldier subSoldierSetting, bool isBoat)
        {
            HeroModelNames = new List<string>();

            for (int i = 0; i < heroSettings.Count; i++)
            {
                if (heroSettings[i] == null)
                {
                    HeroModelNames.Add(null);
                    continue;
                }

                HeroModelNames.Add(isBoat ? heroSettings[i].BoatModel : heroSettings[i].HumanModel);
            }

            SoldierModelName = isBoat ? soldierSetting.BoatModel : soldierSetting.HumanModel;
            SubSoldierModelName = subSoldierSetting == null ? string.Empty : isBoat ? subSoldierSetting.BoatModel : subSoldierSetting.HumanModel;
        }
    }

    /// <summary>
    /// Rally单位资料
    /// </summary>
    public class RallyAvatarObjectData : TroopAvatarObjectData
    {
        /// <summary>
        /// 次将士兵编队名。
        /// </summary>
        public string SubFormatName { get; private set; }

        /// <summary>
        /// Bound to the unit's effect controller, or null when the unit has none.
        /// </summary>
        public Action<AvatarUnitFrameEventParam> SubSoldierEffectFrameEvent { get; private set; }

        /// <summary>
        /// If the cast fails, Init logs a warning and returns with nothing set. Only SetModel
        /// notifies. Counts and the main format name come from the main Troop. SubFormatName is
        /// empty when the sub troop has no format setting.
        /// </summary>
        public override void Init(IUnit unit)
        {
            RallyUnit rallyUnit = unit as RallyUnit;

            if (rallyUnit == null)
            {
                CommonUtility.Debug.LogWarning("RallyAvatarObjectData Init Error, type can't convert, Type : " + unit.GetType().ToString());
                return;
            }

            SetModel(new RallyAvatatModel(rallyUnit.Info.Hero.AllHeroSettings, rallyUnit.Info.Troop.SoldierSetting, rallyUnit.Info.SubTroop.SoldierSetting, rallyUnit.IsBoat));
            RootTransform = rallyUnit.Transform;
            RelationType = rallyUnit.Relation;
            RelationColor = ClientSystem.GameConfig.BattleSetting.GetRelationColor((int)RelationType);
            SoldierMax = rallyUnit.Info.Troop.SoldierMax;
            AliveCount = rallyUnit.Info.Troop.AliveCount;
            IsBoat = rallyUnit.IsBoat;
            // Start and end share the unit's yaw, so no turn is under way after Init.
            StartRotation = Quaternion.Euler(0, rallyUnit.Info.EulerY, 0);
            EndRotation = Quaternion.Euler(0, rallyUnit.Info.EulerY, 0);
            DirectionNormalized = EndRotation * Vector3.forward;
            IsShowHeroDead = false;
            IsShowSoldier = true;
            FormatName = rallyUnit.Info.Troop.FormatSetting.Name; 
            SubFormatName = rallyUnit.Info.SubTroop.FormatSetting == null ? string.Empty : rallyUnit.Info.SubTroop.FormatSetting.Name;
            IgnoreSimpleMode = false;

            var effectController = rallyUnit.EffectController;

            if (effectController == null)
            {
                SubSoldierEffectFrameEvent = null;
            }
            else
            {
                SubSoldierEffectFrameEvent = new Action<AvatarUnitFrameEventParam>(effectController.PlayAvatarUnitFrameEvent);
            }

            UpdateAvatarPos = new Action<Vector3, string>(rallyUnit.UpdateAvatarPos);
        }
    }
}
