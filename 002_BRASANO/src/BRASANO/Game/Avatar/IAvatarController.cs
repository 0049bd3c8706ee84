namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// The life cycle runs in this order: SetAvatarManager, SetCreateId, DoCreateUnit, then
    /// HandleAvatarUnitCreated once for each unit, then Created. After that comes DoUpdate until
    /// Arrived.
    /// </summary>
    public interface IAvatarController
    {
        /// <summary>
        /// Avatar管理器
        /// </summary>
        IAvatarControllerManager Manager { get; }
        
        /// <summary>
        /// 注入Avatar管理器
        /// </summary>
        /// <param name="managerAvatar">Avatar管理器</param>
        void SetAvatarManager(IAvatarControllerManager managerAvatar);
        
       
        /// <summary>
        /// 是否已经创建完成
        /// </summary> 
        bool Created { get; set; }
        
        /// <summary>
        /// Avatar创建标识ID
        /// </summary>
        ulong CreateId { get; }
        
        /// <summary>
        /// 设置Avatar创建标识ID
        /// </summary>
        /// <param name="id">ID</param>
        void SetCreateId(ulong id);
        
        /// <summary>
        /// 调用创建
        /// </summary>
        /// <param name="createId">创建ID</param>
        void DoCreateUnit(ulong createId);

        /// <summary>
        /// 得到需要创建AvatarUnit的数量 返回0表示无需创建
        /// </summary>
        int GetNeedCreateUnitCount();
        
        /// <summary>
        /// 当AvatarUnit创建后的通知
        /// </summary>
        /// <param name="unit">创建出来的AvatarUnit</param>
        /// <param name="index">表向创建出来的位置</param>
        void HandleAvatarUnitCreated(AvatarUnit unit, int index);
        
        /// <summary>
        /// 是否已经到达地点
        /// </summary>
        bool Arrived { get; }
        
        /// <summary>
        /// 设置是否到达地点
        /// </summary>
        /// <param name="arrived">是否到达</param>
        void SetArrived(bool arrived);
        
        /// <summary>
        /// 执行更新
        /// </summary>
        void DoUpdate();
    }
}
