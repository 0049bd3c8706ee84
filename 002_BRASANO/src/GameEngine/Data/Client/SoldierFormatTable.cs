/*
 * Binds the soldier_format table to SoldierFormat rows with no added lookups.
 */
using CommonUtility;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTable("soldier_format")]
    public class SoldierFormatTable : TableBase<SoldierFormat>
    {
    }
}
