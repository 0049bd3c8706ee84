using Google.FlatBuffers;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    /// <summary>
    /// Rows are used as loaded.
    /// </summary>
    [FormTable("castle_realm")]
    public class CastleRealmTable : TableBase<CastleRealm>
    {
        public override void Verification()
        {
        }
    }
}
