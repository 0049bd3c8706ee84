/*
 * Lists the states an avatar can take, from Idle to Knock.
 */
namespace BRASANO.Game.Avatar
{
    public enum AvatarStateType
    {
        Idle,
        Move,
        Attack,
        Fly,
        Death,
        AttackIdle,
        Knock,
    }
}
