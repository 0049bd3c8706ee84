/*
 * Tags a server list as Self, Recommend or New, numbered 0 to 2.
 */
namespace ClientSystem
{
    public enum ServerListType
    {
        Self = 0,
        Recommend = 1,
        New = 2,
    }
}
