/*
 * Binds the hospital table and overrides Init with an empty body, adding no lookups.
 */
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTableAttribute("hospital")]
    public class HospitalTable : TableBase<Hospital>
    {
        public override void Init()
        {
        }
    }
}
