/*
 * Drives a troop avatar through two controllers, one for heroes and one for soldiers. Each
 * overridden step sends the same call to both of them. DoInit looks up the format profile,
 * initialises both controllers with their own dead recycle delays, and then pushes the model's
 * names. The count of units to create depends on which hero slots have names and on whether
 * soldiers are shown.
 */
using System;

namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// 编队头像，包括将领跟士兵。(部队和行军/驻防/战斗都用这个)
    /// </summary>
    public class TroopAvatar : BaseAvatar<TroopAvatarObjectData>
    {
        private HeroAvatarController _heroAvatarController = new HeroAvatarController(3);            // 将领
        private SoldierAvatarController _soldierAvatarController = new SoldierAvatarController(30);  // 士兵

        /// <summary>
        /// The hero controller is added before the soldier controller, which fixes their order in
        /// _controllerList.
        /// </summary>
        protected override void InitControllerList()
        {
            _controllerList.Add(_heroAvatarController);
            _controllerList.Add(_soldierAvatarController);
        }

        /// <summary>
        /// The time at which the hero death display ends: now plus the hero controller's DeathSecs.
        /// </summary>
        public float GetDeadEndTime()
        {
            return UnityEngine.Time.time + _heroAvatarController.DeathSecs;
        }

        /// <summary>
        /// Counts the hero slots whose name is not empty, then adds every soldier slot when
        /// soldiers are shown and can be created. For example, names [a, null, b] with 30 soldier
        /// slots give 32, or 2 when IsShowSoldier is false.
        /// </summary>
        protected override int GetNeedAvatarUnitCount()
        {
            int count = 0;

            for (int i = 0; i < _heroAvatarController.AvatarUnitCount; i++)
            {
                if (!string.IsNullOrEmpty(_heroAvatarController.GetLoadAvatarName(i)))
                {
                    ++count;
                }
            }

            if (!AvatarData.IsShowSoldier)
            {
                return count;
            }

            if (_soldierAvatarController.CanCreateUnit)
            {
                count += _soldierAvatarController.AvatarUnitCount;
            }

            return count;
        }

        protected override void DoInit()
        {
            // Both controllers share this format group, looked up by the data's FormatName.
            GameMap.Runtime.FormatProfileGroup formatGroup = ClientSystem.GameConfig.GetFormatProfile(AvatarData.FormatName);

            _heroAvatarController.Init(AvatarData, formatGroup, ClientSystem.GameConfig.BattleSetting.TroopBattleUnitSetting.HeroDeadRecycleDelay);
            _soldierAvatarController.Init(AvatarData, formatGroup, ClientSystem.GameConfig.BattleSetting.TroopBattleUnitSetting.SoldierDeadRecycleDelay);
            HandleModelChanged(AvatarData.AvatarModel);
        }

        protected override void DoReleaseUnit()
        {
            _heroAvatarController.ReleaseUnit();
            _soldierAvatarController.ReleaseUnit();
        }

        /// <summary>
        /// Ignores the argument and casts AvatarData.AvatarModel, so the current model must be a
        /// TroopAvatatModel or the cast throws.
        /// </summary>
        protected override void HandleModelChanged(IAvatarModel avatarModel)
        {
            TroopAvatatModel model = (TroopAvatatModel)AvatarData.AvatarModel;

            _heroAvatarController.SetLoadAvatarName(model.HeroModelNames);
            _soldierAvatarController.SetLoadAvatarName(model.SoldierModelName);
        }

        protected override void OnAllAvatarCreatedEnd()
        {
            _heroAvatarController.ClearDieData();
            _soldierAvatarController.ClearDieData();
        }

        protected override void SetSortingOrder()
        {
            _heroAvatarController.SetSortingOrder();
            _soldierAvatarController.SetSortingOrder();
        }

        /// <summary>
        /// 死亡。
        /// </summary>
        public virtual void ShowHeroDead()
        {
            // Does nothing without data, and shows hero death only when IsShowHeroDead is set.
            if (AvatarData == null)
            {
                return;
            }

            if (AvatarData.IsShowHeroDead)
            {
                _heroAvatarController.ShowDead();
            }
        }

        public void Knock(KnockData knockData, Action<TroopSoldierType> onKnockEnd)
        {
            _soldierAvatarController.Knock(knockData, onKnockEnd);
        }
    }
}
