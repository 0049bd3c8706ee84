/*
 * A server is either closed for maintenance (0) or open (1).
 */
namespace ClientSystem
{
    public enum ServerStatus
    {
        CloseMaintain = 0,
        Open = 1,
    }
}
