
/*
 * Citizen avatar with a single CitizenAvatarController. DoInit configures it from the data's
 * format profile, alive count and citizen setting, then loads the model name. Sorting-order
 * notifications and the all-created step are forwarded to it.
 */
namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// 平民Avatar
    /// </summary>
    public class CitizenAvatar : BaseAvatar<CitizenAvatarObjectData>
    {
        private CitizenAvatarController _citizenController = new CitizenAvatarController();

        protected override void InitControllerList()
        {
            _controllerList.Add(_citizenController);
        }

        protected override void DoInit()
        {
            var profile = ClientSystem.GameConfig.GetFormatProfile(AvatarData.FormatName);
            // Passes 0 where RallyAvatar passes a dead recycle delay from TroopBattleUnitSetting.
            _citizenController.Init(AvatarData, profile, 0);
            _citizenController.SetAvatarUnitCount(AvatarData.AliveCount);
            _citizenController.SetAvatarSetting(AvatarData.CitizenAvatarSetting, 0);
            // Applies the current model at once, since Notify only does so on later Model
            // notifications.
            HandleModelChanged(AvatarData.AvatarModel);
        }

        protected override void HandleModelChanged(IAvatarModel avatarModel)
        {
            // Direct cast, so a model of any other type throws InvalidCastException.
            CitizenAvatarModel citizenAvatarModelModel = (CitizenAvatarModel)avatarModel;
            _citizenController.SetLoadAvatarName(citizenAvatarModelModel.CitizenModelName);
        }

        protected override void DoReleaseUnit()
        {
            _citizenController.ReleaseUnit();
        }

        protected override int GetNeedAvatarUnitCount()
        {
            return _citizenController.AvatarUnitCount;
        }

        protected override void OnAllAvatarCreatedEnd()
        {
            _citizenController.ClearDieData();
        }

        protected override void NotifyAvatarObject(AvatarObjectDataNotifyType notifyType)
        {
            // Only SortingOrder is handled here, because Model changes already reach
            // HandleModelChanged in the base.
            if (notifyType == AvatarObjectDataNotifyType.SortingOrder)
            {
                SetSortingOrder();
            }
        }

        protected override void SetSortingOrder()
        {
            _citizenController.SetSortingOrder(AvatarData.SortingOrder);
        }
    }
}
