/*
 * Groups an army's troop, buff and hero info behind read-only properties.
 */
namespace BRASANO.Game.Map
{
    public interface IArmyInfo
    {
        public TroopInfo Troop { get; }
        public UnitBuffInfo Buff { get; }
        public HeroInfo Hero { get; }
    }
}
