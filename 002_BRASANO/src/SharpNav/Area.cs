using System;
using System.Runtime.InteropServices;

namespace SharpNav
{
    /// <summary>
    /// Represents an area for an object. It's simply a byte between the ranges of 0 
    /// to 255 (although we expose this as an integer). Although it seems somwhat useless,
    /// 'area' is a special value to denote walkability or not.
    /// 
    /// <para>Value 0 denotes an invalid area, one that an agent can't walk on. Any other 
    /// value from 1 to 255 denotes an area that an agent can walk on.</para>
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Area : IEquatable<Area>, IEquatable<byte>
    {
        /// <summary>
        /// Max values
        /// </summary>
        public const int MaxValues = 256;
        /// <summary>
        /// Id 0 is the only unwalkable value. IsWalkable is false here and true for every other id.
        /// ToString prints "Null/Unwalkable" for it.
        /// </summary>
        public static readonly Area Null = new Area(0);

        /// <summary>
        /// 255 is the largest byte. It is walkable, because every nonzero id is.
        /// </summary>
        public static readonly Area Default = new Area(255);

        #region Fields

        /// <summary>
        /// Id of the object between 0 and 255.
        /// </summary>
        public readonly byte Id;

        #endregion Fields

        /// <summary>
        /// Every byte is a valid id, so no range check is needed. MaxValues = 256 counts ids 0
        /// through 255.
        /// </summary>
        public Area(byte id)
        {
            // Equality and hashing use only Id. Any Area built from 0 equals Null, and
            // Equals(object) also matches a boxed byte with the same value.
            Id = id;
        }

        /// <summary>
        /// Is this triangle walkable by the application's agents?
        /// </summary>
        public bool IsWalkable { get { return Id != 0; } }

        /// <summary>
        /// Allows you to directly cast a byte to an Area.
        /// </summary>
        /// <param name="value">Integer value of the Area</param>
        public static implicit operator Area(byte value) { return new Area(value); }

        /// <summary>
        /// Checks if two areas are the same.
        /// </summary>
        /// <param name="left">The first area</param>
        /// <param name="right">The second area</param>
        /// <returns>True if they are the same area or false otherwise</returns>
        public static bool operator ==(Area left, Area right) { return left.Equals(right); }

        /// <summary>
        /// Checks if two areas are different.
        /// </summary>
        /// <param name="left">The first area</param>
        /// <param name="right">The second area</param>
        /// <returns>True if they are different or false otherwise</returns>
        public static bool operator !=(Area left, Area right) { return !(left == right); }

        /// <summary>
        /// Checks if an area is equal to this area.
        /// </summary>
        /// <param name="other">Area to check the equality of</param>
        /// <returns>True if they are the same or false otherwise</returns>
        public bool Equals(Area other) { return Id == other.Id; }

        /// <summary>
        /// Checks if a byte is equal to this area.
        /// </summary>
        /// <param name="other">Byte to check the equality of</param>
        /// <returns>True if they are the same or false otherwise</returns>
        public bool Equals(byte other) { return Id == other; }

        /// <summary>
        /// Checks if an object is equal to this area.
        /// </summary>
        /// <param name="obj">Object to check the equality of</param>
        /// <returns>True if they are the same or false otherwise</returns>
        public override bool Equals(object obj) { return obj is Area ? Equals((Area)obj) : obj is byte ? Equals((byte)obj) : false; }

        /// <summary>
        /// Serves as a hash function for the area.
        /// </summary>
        /// <returns>A hash code for the current area</returns>
        public override int GetHashCode() { return Id.GetHashCode(); }

        /// <summary>
        /// Returns a string that represents the current Area.
        /// </summary>
        /// <returns>String that represents the current object</returns>
        public override string ToString() { return Id == 0 ? "Null/Unwalkable" : Id.ToString(); }
    }
}
