/*
 * Lists the states of HUD creation: waiting to create, creating, created and destroying.
 */
namespace BRASANO.Game.Map
{
    public enum HUDCreateProcessState
    {
        WaitingCreate,
        Creating,
        Created,
        Destroying
    }
}
