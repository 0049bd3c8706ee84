// Stand-in for the developer console library's Selderen.Shared.Utils.Email (only its type is used:
// the console's SendEmail takes one and refuses on this platform).
namespace Selderen.Shared.Utils
{
    public class Email
    {
    }
}
