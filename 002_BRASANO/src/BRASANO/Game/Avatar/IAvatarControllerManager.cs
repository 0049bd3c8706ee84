/*
 * A controller reaches this through its Manager; both calls ask the manager to recheck all
 * controllers, for arrival or for finished creation.
 */
namespace BRASANO.Game.Avatar
{
    public interface IAvatarControllerManager
    {
        /// <summary>
        /// 尝试检测是否所有的Controller都已到位
        /// </summary> 
        void CheckAllControllerArrived();
        
        /// <summary>
        /// 尝试检测是否所有的Controller都已创建完成
        /// </summary>
        void CheckAllControllerCreated();
    }
}
