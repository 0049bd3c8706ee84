/*
 * Holds BattlefieldSettingRow rows through TableBase and adds no index or lookup of its own.
 */
using GameEngine.Data;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    /// <summary>
    /// Table over battlefield_setting rows; it only overrides Verification.
    /// </summary>
    [FormTable("battlefield_setting")]
    public class BattlefieldSettingTable : TableBase<BattlefieldSettingRow>
    {
        #region override
        public override void Verification()
        {
            // When patch 14477 is registered, it runs with this table and returns; otherwise
            // Verification checks nothing.
            if (IFix.WrappersManagerImpl.IsPatched(14477)) { IFix.WrappersManagerImpl.GetPatch(14477).__Gen_Wrap_1(this); return; } 
        }
        #endregion
    }
}
