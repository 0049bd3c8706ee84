namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// The models an avatar is built from (troop, rally, scout, citizen ...). Each avatar reads its
    /// own kind back from it when the model changes.
    /// </summary>
    public interface IAvatarModel
    {
    }
}
