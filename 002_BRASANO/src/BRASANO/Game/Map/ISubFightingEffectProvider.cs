/*
 * Names a secondary attack effect for a unit.
 */
namespace BRASANO.Game.Map
{
    public interface ISubFightingEffectProvider : IUnitEffectProvider
    {
        public string SubAttackEffect { get; }
    }
}
