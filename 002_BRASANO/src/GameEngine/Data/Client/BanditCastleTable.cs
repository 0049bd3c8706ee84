/*
 * Finds the highest fortress level among the bandit_castle row keys, ignoring keys above 1000.
 * GetFortressMaxLevel serves that value once Init has run.
 */
using GameEngine.Data;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    [FormTable("bandit_castle")]
    public class BanditCastleTable : TableBase<BanditCastle>
    {
        #region fields
        private const long _normalFortressMaxLevel = 1000;
        private long _fortressMaxLevel;
        #endregion

        #region override

        public override void Init()
        {
            if (IFix.WrappersManagerImpl.IsPatched(14470)) { IFix.WrappersManagerImpl.GetPatch(14470).__Gen_Wrap_1(this); return; } 

            foreach (var key in RowDict.Keys)
            {
                // Keys 5, 20 and 1500 give 20, since 1500 exceeds _normalFortressMaxLevel. With no
                // key in range, the field keeps its value, which is 0 on a fresh table.
                if (_fortressMaxLevel < key && key <= _normalFortressMaxLevel)
                    _fortressMaxLevel = key;
            }
        }

        public override void Verification()
        {
            if (IFix.WrappersManagerImpl.IsPatched(14471)) { IFix.WrappersManagerImpl.GetPatch(14471).__Gen_Wrap_1(this); return; } 
        }

        #endregion

        public long GetFortressMaxLevel()
        {
            if (IFix.WrappersManagerImpl.IsPatched(14472)) return IFix.WrappersManagerImpl.GetPatch(14472).__Gen_Wrap_401(this) is long result ? result : default(long);
            return _fortressMaxLevel;
        }
    }
}
