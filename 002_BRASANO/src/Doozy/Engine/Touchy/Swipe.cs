/*
 * An eight-way swipe direction that includes the diagonals, with None as zero.
 */
namespace Doozy.Engine.Touchy {
    public enum Swipe {
        None,
        UpLeft, 
        Up,
        UpRight,
        Left,
        Right,
        DownLeft, 
        Down,
        DownRight
    }
}
