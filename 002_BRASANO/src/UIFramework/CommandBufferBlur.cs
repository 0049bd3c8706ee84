using UnityEngine;

namespace UIFramework
{
    /// <summary>
    /// The blur of what lies behind the UI, a component on GUI_Root's camera that UISystem turns on
    /// while a window asks for a blurred background (EnableUIBackgroundBlur). The stand-in engine
    /// draws nothing, so being enabled is all it does.
    /// </summary>
    public class CommandBufferBlur : MonoBehaviour
    {
    }
}
