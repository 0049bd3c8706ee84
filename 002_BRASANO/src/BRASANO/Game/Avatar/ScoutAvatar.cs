
/*
 * Scout avatar driven by one ScoutAvatarController. It loads ScoutModelName and passes 0 where
 * RallyAvatar passes a dead recycle delay. Release, the all-created step and sorting are forwarded
 * to the controller. NotifyAvatarObject is not overridden, so after Init only Model notifications
 * change it.
 */
namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// 侦察兵Avatar
    /// </summary>
    public class ScoutAvatar : BaseAvatar<ScoutAvatarObjectData>
    {
        private ScoutAvatarController _scoutAvatarController = new ScoutAvatarController();

        protected override void InitControllerList()
        {
            _controllerList.Add(_scoutAvatarController);
        }

        protected override void DoInit()
        {
            // 侦察兵目前没用这个AvatarFormatProfile，但是初始化函数不能传null
            var profile = ClientSystem.GameConfig.GetFormatProfile("formatGroup_0001");
            // A fixed profile name is used regardless of the data's format.
            _scoutAvatarController.Init(AvatarData, profile, 0);
            HandleModelChanged(AvatarData.AvatarModel);
        }

        protected override void HandleModelChanged(IAvatarModel avatarModel)
        {
            // Direct cast, so a model that is not a ScoutAvtarModel throws InvalidCastException.
            ScoutAvtarModel scoutAvtarModelModel = (ScoutAvtarModel)avatarModel;
            _scoutAvatarController.SetLoadAvatarName(scoutAvtarModelModel.ScoutModelName);
        }

        protected override void DoReleaseUnit()
        {
            _scoutAvatarController.ReleaseUnit();
        }

        protected override int GetNeedAvatarUnitCount()
        {
            return _scoutAvatarController.AvatarUnitCount;
        }

        protected override void OnAllAvatarCreatedEnd()
        {
            _scoutAvatarController.ClearDieData();
        }

        protected override void SetSortingOrder()
        {
            _scoutAvatarController.SetSortingOrder();
        }
    }
}
