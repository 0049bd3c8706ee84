/*
 * Holds AllFightingMission rows through TableBase and adds no index or lookup of its own.
 */
using GameEngine.Data;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{

    /// <summary>
    /// Table over all_fighting_mission rows; it only overrides Verification.
    /// </summary>
    [FormTable("all_fighting_mission")]
    public class AllFightingMissionTable : TableBase<AllFightingMission>
    {
        #region override
        public override void Verification()
        {
            // When patch 14460 is registered, it runs with this table and returns; otherwise
            // Verification checks nothing.
            if (IFix.WrappersManagerImpl.IsPatched(14460)) { IFix.WrappersManagerImpl.GetPatch(14460).__Gen_Wrap_1(this); return; } 
        }

        #endregion
    }
}
