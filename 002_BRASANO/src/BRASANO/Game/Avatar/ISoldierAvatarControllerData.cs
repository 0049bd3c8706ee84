/*
 * Holds one read-write flag for whether soldiers are shown.
 */
namespace BRASANO.Game.Avatar
{
    public interface ISoldierAvatarControllerData
    {
        /// <summary>
        /// 是否显示战士
        /// </summary>
        bool IsShowSoldier { get; set; }

    }
}
