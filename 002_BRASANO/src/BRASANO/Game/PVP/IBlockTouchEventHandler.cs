namespace BRASANO.Game.PVP
{
    /// <summary>
    /// PVP地图格子点击事件接收器
    /// </summary>
    public interface IBlockTouchEventHandler
    {
        /// <summary>
        /// 初始化
        /// </summary>
        void Init(bool interactable);

        /// <summary>
        /// 当按下的时候
        /// </summary>
        /// <param name="touchInfo">点击到单位的点击信息 </param>
        void OnUnitDown(PVPMapBlockTouchInfo touchInfo);
        
        /// <summary>
        /// 按下移动的时候
        /// </summary>
        /// <param name="touchInfo">点击到的UNIT的点击信息 </param>
        void OnUnitSet(PVPMapBlockTouchInfo touchInfo);
        
        /// <summary>
        /// 抬起的时候
        /// </summary> 
        /// <param name="touchInfo">点击到的UNIT的点击信息</param>
        void OnUnitUp(PVPMapBlockTouchInfo touchInfo);
        
        /// <summary>
        /// 轻点的时候
        /// </summary>
        /// <param name="touchInfo">点击到的UNIT的点击信息</param>
        void OnUnitTap(PVPMapBlockTouchInfo touchInfo);
    }
}
