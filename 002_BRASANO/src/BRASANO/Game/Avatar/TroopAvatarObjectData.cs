/*
 * Fills an avatar's data from either a troop unit or an NPC unit. It supplies the model, root
 * transform, relation colour, soldier counts, initial facing, update delegate and format name. It
 * also computes speeds from the battle settings in the game config. Troops take hero-death display
 * and simple-mode exemption from their quest-stage flag, while NPCs always turn both on.
 */
using GameMap.Runtime;
using BRASANO.Game.Map;
using UnityEngine;

namespace BRASANO.Game.Avatar
{
    public class TroopAvatarObjectData : BaseAvatarObjectData, ISoldierAvatarControllerData
    {
        public const string FORMAT_GROUP_CENTER = "formatGroup_center";

        //因为之前主角Avatar和其他部队的Avatar表现不一样，所以在扎营boss战斗时，要把主角的Avatar隐藏掉，
        //但是又Init方法会改变很多数据，而且扎营有多个boss，所以设置这个变量
        public bool IsShowHeroDead = false;
        public bool IsShowSoldier
        {
            get;
            set;
        }

        public override float RotateSpeed
        {
            get { return ClientSystem.GameConfig.BattleSetting.Troop_AvatarRotateSpeed; }
        }

        public override float GetSpeed(float distanceSqr)
        {
            // Interpolates between the soldier minimum and maximum speed, using a factor the
            // battle settings derive from the squared distance.
            return Mathf.Lerp(ClientSystem.GameConfig.BattleSetting.Soldier_SpeedMin, ClientSystem.GameConfig.BattleSetting.Soldier_SpeedMax, ClientSystem.GameConfig.BattleSetting.GetAccelerateLerpValueByDistanceSqr(distanceSqr));
        }

        public override float GetGroupSpeed(FormatProfile formateProfile, AvatarFormatData avatarFormat)
        {
            // Falls back to a rate of 1 when there is no format data, or when the profile has no
            // entry or rate for its group.
            return avatarFormat != null ? formateProfile.GetGroupFormatData(avatarFormat.Group)?.SpeedRate ?? 1.0f : 1.0f;
        }

        /// <summary>
        /// Picks the overload by runtime type, trying TroopUnit first. Any other unit type only
        /// logs a warning and leaves the data as it was.
        /// </summary>
        public override void Init(IUnit unit)
        {
            var troopUnit = unit as TroopUnit;
            if (troopUnit != null)
            {
                Init(troopUnit);
                return;
            }

            NpcUnit npcUnit = unit as NpcUnit;
            if (npcUnit != null)
            {
                Init(npcUnit);
                return;
            }

            CommonUtility.Debug.LogWarning(string.Concat("TroopAvatarObjectData Init Error, type can't convert, Type : ", unit.GetType()));
        }

        private void Init(TroopUnit troopUnit)
        {
            SetModel(new TroopAvatatModel(troopUnit.Info.Hero.AllHeroSettings, troopUnit.Info.Troop.SoldierSetting, troopUnit.IsBoat));

            RootTransform = troopUnit.Transform;

            RelationType = troopUnit.Relation;
            RelationColor = ClientSystem.GameConfig.BattleSetting.GetRelationColor((int)RelationType);

            SoldierMax = troopUnit.Info.Troop.SoldierMax;
            AliveCount = troopUnit.Info.Troop.AliveCount;

            IsBoat = troopUnit.IsBoat;

            // Start and end use the same yaw, so the avatar starts with no pending turn. The
            // direction is forward turned by that yaw; for example, 90 degrees gives (1, 0, 0).
            StartRotation = Quaternion.Euler(0, troopUnit.Info.EulerY, 0);
            EndRotation = Quaternion.Euler(0, troopUnit.Info.EulerY, 0);
            DirectionNormalized = EndRotation * Vector3.forward;

            IsShowHeroDead = troopUnit.Info.IsQuestStage;

            SetShowSolderAndFormatName(troopUnit.Info.IsShowSoldier, troopUnit.Info.Troop.FormatSetting.Name);

            // A quest-stage troop ignores simple mode, matching its hero-death display.
            IgnoreSimpleMode = troopUnit.Info.IsQuestStage;

            UpdateAvatarPos = troopUnit.UpdateAvatarPos;
        }

        private void Init(NpcUnit npcUnit)
        {
            SetModel(new TroopAvatatModel(npcUnit.Info.Hero.AllHeroSettings, npcUnit.Info.Troop.SoldierSetting, npcUnit.IsBoat));

            RootTransform = npcUnit.transform;

            RelationType = npcUnit.Relation;
            RelationColor = ClientSystem.GameConfig.BattleSetting.GetRelationColor((int)RelationType);

            SoldierMax = npcUnit.Info.Troop.SoldierMax;
            AliveCount = npcUnit.Info.Troop.AliveCount;

            IsBoat = npcUnit.IsBoat;

            StartRotation = Quaternion.Euler(0, npcUnit.Info.EulerY, 0);
            EndRotation = Quaternion.Euler(0, npcUnit.Info.EulerY, 0);
            DirectionNormalized = EndRotation * Vector3.forward;

            IsShowHeroDead = true;

            SetShowSolderAndFormatName(npcUnit.Info.IsShowSoldier, npcUnit.Info.Troop.FormatSetting.Name);

            // NPCs always ignore simple mode, whatever the global setting.
            IgnoreSimpleMode = true;

            UpdateAvatarPos = npcUnit.UpdateAvatarPos;
        }

        /// <summary>
        /// With soldiers hidden, the format name becomes FORMAT_GROUP_CENTER and the unit's own
        /// format is dropped; the format name is only kept when soldiers are shown.
        /// </summary>
        private void SetShowSolderAndFormatName(bool isShowSoldier, string formatName)
        {
            IsShowSoldier = isShowSoldier;
            if (isShowSoldier)
            {
                FormatName = formatName;
            }
            else//不显示小兵时，显示中间小兵数据
            {
                FormatName = FORMAT_GROUP_CENTER;
            }
        }

        //作用为TroopUnit.FormatSetting.Name
        public string FormatName = string.Empty;
    }
}
