/*
 * An assembly-internal class whose only member is an empty constructor.
 */
namespace ZalroTro.Platform
{
    class iCloudPlatform
    {
        public iCloudPlatform()
        { }
    }
}
