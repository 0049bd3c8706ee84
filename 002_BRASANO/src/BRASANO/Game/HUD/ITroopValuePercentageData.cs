/*
 * Holds a troop's hp and anger percentages as floats.
 */
namespace BRASANO.Game.HUD
{
    public interface ITroopValuePercentageData
    {
        float TroopHpPercentage { get; set; }
        float AngerPercentage { get; set; }
    }
}
