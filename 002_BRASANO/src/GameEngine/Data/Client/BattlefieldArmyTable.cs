/*
 * Holds BattlefieldArmyRow rows through TableBase and adds no index or lookup of its own.
 */
using GameEngine.Data;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    /// <summary>
    /// Table over battlefield_army rows; it only overrides Verification.
    /// </summary>
    [FormTable("battlefield_army")]
    public class BattlefieldArmyTable : TableBase<BattlefieldArmyRow>
    {
        #region override
        public override void Verification()
        {
            // When patch 14474 is registered, it runs with this table and returns; otherwise
            // Verification checks nothing.
            if (IFix.WrappersManagerImpl.IsPatched(14474)) { IFix.WrappersManagerImpl.GetPatch(14474).__Gen_Wrap_1(this); return; } 
        }
        #endregion

      
    }
}
