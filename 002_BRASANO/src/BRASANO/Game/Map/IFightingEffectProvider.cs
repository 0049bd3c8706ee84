/*
 * Names the attack and death effects and gives the hero info.
 */
namespace BRASANO.Game.Map
{
    public interface IFightingEffectProvider : IUnitEffectProvider
    {
        public string AttackEffect { get; }
        public string DeadEffect { get; }
        HeroInfo Hero { get; }
    }
}
