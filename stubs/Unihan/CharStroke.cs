// Stand-in for the Unihan stroke-count library's CharStroke (a character's stroke entry); the game
// only names the type (an IFix bridge enumerates it), so it carries no members.
namespace Unihan
{
    public struct CharStroke
    {
    }
}
