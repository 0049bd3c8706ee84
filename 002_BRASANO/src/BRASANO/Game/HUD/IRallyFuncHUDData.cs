/*
 * Adds the rally status to the common map HUD fields.
 */
namespace BRASANO.Game.HUD
{
    public interface IRallyFuncHUDData : ICommonMapHUDData
    {
        Main.Game.Common.CommonDefine.RallyDef.RallyStatus RallyStatus { get; set; }
    }
}
