/*
 * Helpers that allocate or resize an array passed by reference; each returns true only when the
 * array was replaced.
 */
using System;

namespace SoldaLix.Data
{
    public static class ArrayUtil
    {
        /// <summary>
        /// Makes the length exactly equal, shrinking if needed; Array.Resize keeps existing
        /// elements up to the new length.
        /// </summary>
        public static bool CreateOrResize<T>(ref T[] array, int length)
        {
            if (array == null)
            {
                array = new T[length];
                return true;
            }
            else if (array.Length != length)
            {
                Array.Resize(ref array, length);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Only grows; an array already at least minLength long is left as it is.
        /// </summary>
        public static bool CreateOrResizeIfLess<T>(ref T[] array, int minLength)
        {
            if (array == null)
            {
                array = new T[minLength];
                return true;
            }
            else if (array.Length < minLength)
            {
                Array.Resize(ref array, minLength);
                return true;
            }
            return false;
        }

        public static bool CreateOrAppendIfLess<T>(ref T[] array, int minLength)
        {
            if (array == null)
            {
                array = new T[minLength];
                return true;
            }
            else if (array.Length < minLength)
            {
                // Doubles the current length, starting at 1 for an empty array, until it covers
                // minLength: length 3 with minLength 10 goes 6, then 12.
                int length = Math.Max(array.Length * 2, 1);
                while (length < minLength)
                {
                    length *= 2;
                }

                Array.Resize(ref array, length);
                return true;
            }

            return false;
        }
    }
}
