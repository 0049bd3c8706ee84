/*
 * Adds a quest-stage flag to the common map HUD fields.
 */
namespace BRASANO.Game.HUD
{
    public interface ITroopFuncHUDData : ICommonMapHUDData
    {
        bool IsQuestStage { get; set; }
    }
}
