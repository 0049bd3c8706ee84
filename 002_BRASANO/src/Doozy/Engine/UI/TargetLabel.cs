/*
 * The label component targeted: none, Text or TextMeshPro.
 */
namespace Doozy.Engine.UI {
    public enum TargetLabel {
        None,
        Text,
        TextMeshPro
    }
}
