// Stand-in for UnityEngine.UI.Extensions.UILineRenderer (Unity UI Extensions), a UI graphic that
// draws a line; the game only looks it up by name on its windows, so it adds nothing to Graphic.
namespace UnityEngine.UI.Extensions
{
    public class UILineRenderer : MaskableGraphic
    {
    }
}
