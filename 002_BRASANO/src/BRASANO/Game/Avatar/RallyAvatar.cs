/*
 * Rally avatar built from three controllers, added to the list in this order: heroes, main
 * soldiers and sub soldiers. Heroes and main soldiers share the FormatName profile. Sub soldiers
 * use SubFormatName and are linked to the main soldier controller, so their formation is offset
 * from it. Model changes, release, the all-created step and sorting are fanned out to all three,
 * and Knock goes to both soldier groups.
 */
using System;

namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// 集结Avatar
    /// </summary>
    public class RallyAvatar : BaseAvatar<RallyAvatarObjectData>
    {
        private HeroAvatarController _heroAvatarController = new HeroAvatarController(3);
        private SoldierAvatarController _soldierAvatarController = new SoldierAvatarController(30);
        private SubSoldierAvatarController _subSoldierAvatarController = new SubSoldierAvatarController(30);

        protected override void InitControllerList()
        {
            _controllerList.Add(_heroAvatarController);
            _controllerList.Add(_soldierAvatarController);
            _controllerList.Add(_subSoldierAvatarController);
        }

        protected override void DoInit()
        {
            var profile = ClientSystem.GameConfig.GetFormatProfile(AvatarData.FormatName);
            // Heroes and main soldiers share one profile but get separate dead recycle delays.
            _heroAvatarController.Init(AvatarData, profile, ClientSystem.GameConfig.BattleSetting.TroopBattleUnitSetting.HeroDeadRecycleDelay);
            _soldierAvatarController.Init(AvatarData, profile, ClientSystem.GameConfig.BattleSetting.TroopBattleUnitSetting.SoldierDeadRecycleDelay);

            var subProfile = ClientSystem.GameConfig.GetFormatProfile(AvatarData.SubFormatName);
            _subSoldierAvatarController.Init(AvatarData, subProfile, ClientSystem.GameConfig.BattleSetting.TroopBattleUnitSetting.SoldierDeadRecycleDelay);
            _subSoldierAvatarController.SetAlivePercentageAndForamtMaxCount(true);
            // UpdateOffsetFormatPositionValue reads the main soldiers' last unit Z through this
            // link. Without the link, the sub group's offset stays zero.
            _subSoldierAvatarController.SetMainSoldierAvatarController(_soldierAvatarController);

            HandleModelChanged(AvatarData.AvatarModel);
        }

        protected override void HandleModelChanged(IAvatarModel avatarModel)
        {
            // Direct cast, so any other model type throws InvalidCastException.
            RallyAvatatModel rallyAvatatModelModel = (RallyAvatatModel)avatarModel;
            _heroAvatarController.SetLoadAvatarName(rallyAvatatModelModel.HeroModelNames);
            _soldierAvatarController.SetLoadAvatarName(rallyAvatatModelModel.SoldierModelName);
            _subSoldierAvatarController.SetLoadAvatarName(rallyAvatatModelModel.SubSoldierModelName);
        }

        protected override void DoReleaseUnit()
        {
            _heroAvatarController.ReleaseUnit();
            _soldierAvatarController.ReleaseUnit();
            _subSoldierAvatarController.ReleaseUnit();
        }

        protected override int GetNeedAvatarUnitCount()
        {
            // Heroes count once per slot with a non-empty load name. Each soldier group adds its
            // full AvatarUnitCount only when CanCreateUnit. Example: hero slots named "a", "" and
            // "b", creatable main soldiers with 30 units, and non-creatable sub soldiers give 2 +
            // 30 = 32.
            int needUnitLength = 0; // 返回此avatar需要加载的部件数量

            // 判断部队是否可创建 HeroAvatarUnit，如可创建，计数加1
            for (int i = 0; i < _heroAvatarController.AvatarUnitCount; i++)
            {
                // 这里是获取第 i 个位置的加载路径；若路径不为空则需要加载；即属于第 i 个位置的可加载路径数量
                if (!String.IsNullOrEmpty(_heroAvatarController.GetLoadAvatarName(i)))
                    needUnitLength += 1;
            }

            // 士兵部件
            if (_soldierAvatarController.CanCreateUnit)
                needUnitLength += _soldierAvatarController.AvatarUnitCount;

            // 副士兵部件
            if (_subSoldierAvatarController.CanCreateUnit)
                needUnitLength += _subSoldierAvatarController.AvatarUnitCount;

            return needUnitLength;
        }

        protected override void OnAllAvatarCreatedEnd()
        {
            _heroAvatarController.ClearDieData();
            _soldierAvatarController.ClearDieData();
            _subSoldierAvatarController.ClearDieData();
            // Runs after ClearDieData. Once every unit exists, including the main soldiers whose
            // last Z the offset uses, the sub group gets its frame event and snaps to its offset
            // formation.
            _subSoldierAvatarController.SetAvatarUnitFrameEvent(AvatarData.SubSoldierEffectFrameEvent);
            _subSoldierAvatarController.UpdateOffsetFormatPositionByCurrent();
        }

        protected override void SetSortingOrder()
        {
            // Unlike CitizenAvatar, these controllers take no sorting order argument.
            _heroAvatarController.SetSortingOrder();
            _soldierAvatarController.SetSortingOrder();
            _subSoldierAvatarController.SetSortingOrder();
        }

        public void Knock(KnockData knockData, Action<TroopSoldierType> onKnockEnd)
        {
            // The hero controller gets no knock. Both soldier groups receive the same data and
            // callback, and the sub group reports its end as TroopSoldierType.Sub.
            _soldierAvatarController.Knock(knockData, onKnockEnd);
            _subSoldierAvatarController.Knock(knockData, onKnockEnd);
        }
    }
}
