/*
 * One attribute change from a buff: an amount, flagged as rate or absolute.
 */
using static Main_TableDefine;

namespace Game.Shared.Buff
{
    public struct BuffCommandData
    {
        public AttributeType AttrType;
        public float         AddValue;
        public bool          IsRate;
    }
}
