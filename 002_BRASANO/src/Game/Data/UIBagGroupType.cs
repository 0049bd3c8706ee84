namespace Game.Data
{
    /// <summary>
    /// 背包组别索引
    /// </summary>
    public enum UIBagGroupType
    {
        /// <summary>
        /// 组起始标记
        /// </summary>
        StartIndex = 0,
        /// <summary>
        /// 系统
        /// </summary>
        System = 0,
        /// <summary>
        /// 资源
        /// </summary>
        Resource = 1,
        /// <summary>
        /// 加速
        /// </summary>
        SpeedUp = 2,
        /// <summary>
        /// 宝箱
        /// </summary>
        Gain = 3,
        /// <summary>
        /// 其他
        /// </summary>
        Other = 4,
        /// <summary>
        /// 装备碎片
        /// </summary>
        Equip = 5,
        /// <summary>
        /// 组结束标记
        /// </summary>
        EndIndex = 6,
    }
}
