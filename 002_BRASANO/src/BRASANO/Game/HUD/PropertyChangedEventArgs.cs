/*
 * Declares the property-change handler signature: a sender plus PropertyChangedEventArgs.
 */
namespace BRASANO.Game.HUD
{
    public delegate void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e);
}
