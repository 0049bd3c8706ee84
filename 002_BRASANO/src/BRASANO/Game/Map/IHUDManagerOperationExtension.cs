namespace BRASANO.Game.Map
{
    /// <summary>
    /// Marks the HUD manager among the HUD operation interfaces it implements (one per kind of
    /// HUD); it adds no operation of its own.
    /// </summary>
    public interface IHUDManagerOperationExtension
    {
    }
}
