/*
 * Table class for barracks rows. Its Init override does nothing unless an IFix patch is registered
 * for it.
 */
using GameEngine.Data;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{

    [FormTable("barracks")]
    public class BarracksTable : TableBase<Barracks>
    {
        #region override
        public override void Init()
        {
            if (IFix.WrappersManagerImpl.IsPatched(14473)) { IFix.WrappersManagerImpl.GetPatch(14473).__Gen_Wrap_1(this); return; } 
        }
        #endregion


    }
}
