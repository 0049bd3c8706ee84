/*
 * Names the protection and occupied effects for a country building.
 */
namespace BRASANO.Game.Map
{
    public interface ICountryBuildingEffectProvider : IUnitEffectProvider
    {
        string ProtectionEffect { get; }
        string OccupiedEffect { get; }
    }
}
