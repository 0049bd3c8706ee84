/*
 * Binds the hero ability type rows with no added lookups.
 */
namespace GameEngine.Data.Client
{
    [FormTable("hero_ability_type")]
    public class HeroAbilityTypeTable : TableBase<HeroAbilityType>
    {
    }
}
