namespace BRASANO.Game.HUD
{
    /// <summary>
    /// HUD data that tells its listeners which property changed, by the property's numeric id
    /// (HUDDataTypeMapping), through the HUD's own PropertyChangedEventHandler.
    /// </summary>
    public interface INotifyPropertyChanged
    {
        event PropertyChangedEventHandler PropertyChangedEvent;
    }
}
