/*
 * Builds a scout avatar's model from a hero table lookup and fills the data from a ScoutUnit. A
 * scout always counts as one living unit. It faces the unit's stored yaw with no turn in progress.
 */
using GameEngine.Data.Client;
using BRASANO.Framework.Utility;
using BRASANO.Game.Map;
using System;
using UnityEngine;

namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// 斥候Avatar模型定義。
    /// </summary>
    public struct ScoutAvtarModel : IAvatarModel
    {
        /// <summary>
        /// 模型名。
        /// </summary>
        public string ScoutModelName;

        /// <summary>
        /// A hero id missing from the table leaves an empty model name and logs a warning.
        /// Otherwise isBoat picks the boat or the human model.
        /// </summary>
        public ScoutAvtarModel(uint heroScoutId, bool isBoat)
        {
            Hero heroSource = FormSystem.Table.HeroTable.GetData(heroScoutId);

            if (heroSource == null)
            {
                ScoutModelName = string.Empty;
                CommonUtility.Debug.LogWarning("ScoutAvtarModel Constructor Error, HeroSource is null hero Id : " + heroScoutId);
                return;
            }

            ScoutModelName = isBoat ? heroSource.BoatModel : heroSource.HumanModel;
        }
    }

    /// <summary>
    /// 斥候Avatar单位资料。
    /// </summary>
    public class ScoutAvatarObjectData : BaseAvatarObjectData
    {
        /// <summary>
        /// Backed by a field that stays at 240, since no shown code changes it.
        /// </summary>
        public override float RotateSpeed => _avatarRotateSpeed;

        float _avatarRotateSpeed = 240f;

        /// <summary>
        /// If the cast fails, Init logs a warning and returns. Only SetModel notifies, and
        /// AliveCount is fixed at 1.
        /// </summary>
        public override void Init(IUnit unit)
        {
            ScoutUnit scoutUnit = unit as ScoutUnit;

            if (scoutUnit == null)
            {
                CommonUtility.Debug.LogWarning("ScoutAvatarObjectData Init Error, type can't convert, Type : " + unit.GetType().ToString());
                return;
            }

            SetModel(new ScoutAvtarModel(scoutUnit.Info.HeroId, scoutUnit.IsBoat));
            RootTransform = scoutUnit.transform;
            RelationType = scoutUnit.Relation;
            RelationColor = ClientSystem.GameConfig.BattleSetting.GetRelationColor((int)RelationType);
            AliveCount = 1;
            IsBoat = scoutUnit.IsBoat;
            StartRotation = Quaternion.Euler(0, scoutUnit.Info.EulerY, 0);
            EndRotation = Quaternion.Euler(0, scoutUnit.Info.EulerY, 0);
            DirectionNormalized = EndRotation * Vector3.forward;

            UpdateAvatarPos = new Action<Vector3, string>(scoutUnit.UpdateAvatarPos);
        }
    }
}
