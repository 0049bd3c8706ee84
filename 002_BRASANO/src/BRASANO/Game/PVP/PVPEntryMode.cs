namespace BRASANO.Game.PVP
{
    /// <summary>
    /// 设定模式
    /// </summary>
    public enum PVPEntryMode
    {
        /// <summary>
        /// The Replay modes are for viewing only; the editing modes allow changes.
        /// </summary>
        AttackEditing,              // 进攻编辑
        DefenseEditing,             // 防守编辑
        CrossServerAttackEditing,   //跨服
        Replay,                     // 回放
        CrossServerReplay,          //跨服回放
        InitTroop,
        Testing,
    }
}
