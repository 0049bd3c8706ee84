/*
 * Table class that maps battlefield_castle rows to BattlefieldCityRow. Its Verification override
 * does nothing unless an IFix patch is registered for it.
 */
using GameEngine.Data;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    [FormTable("battlefield_castle")]
    public class BattlefieldCityTable : TableBase<BattlefieldCityRow>
    {
        #region override
        public override void Verification()
        {
            if (IFix.WrappersManagerImpl.IsPatched(14475)) { IFix.WrappersManagerImpl.GetPatch(14475).__Gen_Wrap_1(this); return; } 
        }
        #endregion


    }
}
