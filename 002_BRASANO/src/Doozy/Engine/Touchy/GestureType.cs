/*
 * The touch gesture kinds: tap, long tap or swipe.
 */
namespace Doozy.Engine.Touchy {
    public enum GestureType {
        Tap,
        LongTap,
        Swipe
    }
}
