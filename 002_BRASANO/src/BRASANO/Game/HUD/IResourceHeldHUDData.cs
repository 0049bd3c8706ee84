namespace BRASANO.Game.HUD
{
    /// <summary>
    /// Data of the troop holding a resource point: the same values as a standing hero portrait.
    /// </summary>
    public interface IResourceHeldHUDData : ITroopHeroStaticHUDData
    {
    }
}
