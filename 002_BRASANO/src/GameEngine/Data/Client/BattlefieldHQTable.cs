/*
 * Holds BattlefieldHQRow rows through TableBase and adds no index or lookup of its own.
 */
using GameEngine.Data;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    /// <summary>
    /// Table over battlefield_maincity rows; it only overrides Verification.
    /// </summary>
    [FormTable("battlefield_maincity")]
    public class BattlefieldHQTable : TableBase<BattlefieldHQRow>
    {
        #region override
        public override void Verification()
        {
            // When patch 14476 is registered, it runs with this table and returns; otherwise
            // Verification checks nothing.
            if (IFix.WrappersManagerImpl.IsPatched(14476)) { IFix.WrappersManagerImpl.GetPatch(14476).__Gen_Wrap_1(this); return; } 
        }
        #endregion


    }
}
