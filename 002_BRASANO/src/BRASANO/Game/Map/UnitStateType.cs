namespace BRASANO.Game.Map
{
    /// <summary>
    /// Unit展示需要的状态
    /// </summary>
    public enum UnitStateType
    {
        /// <summary>
        /// Values are implicit from 0, so a new state must be appended to keep the existing
        /// numbers.
        /// </summary>
        Idle = 0,
        Move,
        Attack,
        Death,
        Destroy,
        ResCollect,
        Disappear,
        
        //联盟用状态
        Rally,
        Reinforce, //驻扎（联盟集结、支援）

        // States the HUDs test for (no state, the plain state, a PVP troop ready to act).
        None,
        Normal,
        ReadyToWork,
        Use,

        // States the rally HUD icon and the scout effects switch on.
        Appear,
        StopAttack,
    }
}
