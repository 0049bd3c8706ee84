/*
 * Table class for activity_switch rows. Its Verification and Init overrides do nothing unless an
 * IFix patch is registered for them.
 */
using GameEngine.Data;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    [FormTable("activity_switch")]
    public class ActivitySwitchTable : TableBase<ActivitySwitch>
    {
        #region override
        public override void Verification()
        {
            if (IFix.WrappersManagerImpl.IsPatched(14458)) { IFix.WrappersManagerImpl.GetPatch(14458).__Gen_Wrap_1(this); return; } 
        }

        public override void Init()
        {
            if (IFix.WrappersManagerImpl.IsPatched(14459)) { IFix.WrappersManagerImpl.GetPatch(14459).__Gen_Wrap_1(this); return; } 
        }
        #endregion
    }
}
