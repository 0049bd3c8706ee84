/*
 * Holds BattlefieldWalledCityRow rows through TableBase and adds no index or lookup of its own.
 */
using GameEngine.Data;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    /// <summary>
    /// Table over battlefield_walledcity rows; it only overrides Verification.
    /// </summary>
    [FormTable("battlefield_walledcity")]
    public class BattlefieldWalledCityTable : TableBase<BattlefieldWalledCityRow>
    {
        #region override
        public override void Verification()
        {
            // When patch 14478 is registered, it runs with this table and returns; otherwise
            // Verification checks nothing.
            if (IFix.WrappersManagerImpl.IsPatched(14478)) { IFix.WrappersManagerImpl.GetPatch(14478).__Gen_Wrap_1(this); return; } 
        }
        #endregion
    }
}
