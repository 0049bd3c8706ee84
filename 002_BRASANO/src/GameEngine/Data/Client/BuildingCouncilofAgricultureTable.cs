/*
 * Binds the "m_finance_setting" table to its row type, using TableBase lookups with an empty
 * verification step.
 */
using Google.FlatBuffers;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    [FormTable("m_finance_setting")]
    public class BuildingCouncilofAgricultureTable : TableBase<BuildingCouncilofAgricultureSource>
    {
        public override void Verification()
        {
        }
    }
}
