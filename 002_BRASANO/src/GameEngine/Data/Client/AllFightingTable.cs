/*
 * Table class for all_fighting rows. Its Verification override does nothing unless an IFix patch
 * is registered for it.
 */
using GameEngine.Data;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{

    [FormTable("all_fighting")]
    public class AllFightingTable : TableBase<AllFighting>
    {
        #region override
        public override void Verification()
        {
            if (IFix.WrappersManagerImpl.IsPatched(14461)) { IFix.WrappersManagerImpl.GetPatch(14461).__Gen_Wrap_1(this); return; } 
        }
        #endregion
    }
}
