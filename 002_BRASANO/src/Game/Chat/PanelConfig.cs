/*
 * Declares one integer constant; C# copies const values into callers at compile time.
 */
namespace Game.Chat
{
    public class PanelConfig
    {
        public const int DataDefaultValue = 1;
    }
}
