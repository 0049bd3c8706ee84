/*
 * Binds the "city_management" table to its row type with empty init and verification steps.
 */
using Google.FlatBuffers;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    [FormTable("city_management")]
    public class CityManagementTable : TableBase<CityManagementData>
    {
        public override void Verification()
        {
        }

        public override void Init()
        {
        }
    }
}
