/*
 * A list kept in one backing array, where Count says how many leading slots hold items. Add and
 * Insert grow the array first whenever it is full. RemoveAt and RemoveEnd reset the freed slot to
 * default(T), and RemoveStart and Remove go through RemoveAt. On an empty list, First, Last and
 * every removal return default(T) instead of throwing.
 */
using System;

namespace EnhancedUI
{
    /// <summary>
    /// Stand-in for EnhancedUI.SmallList (EnhancedScroller): a growable array that keeps its storage
    /// when cleared, so the scroller's per-frame lists make no garbage.
    /// </summary>
    public class SmallList<T>
    {
        public T[] data;
        public int Count = 0;

        public T this[int i]
        {
            get { return data[i]; }
            set { data[i] = value; }
        }

        private void ResizeArray()
        {
            // Starts at 64 slots, then doubles: 64 becomes 128. Math.Max lifts a zero-length array
            // straight to 64, so doubling never stays stuck at 0.
            T[] newData = data == null ? new T[64] : new T[Math.Max(data.Length << 1, 64)];
            if (data != null && Count > 0)
                data.CopyTo(newData, 0);
            data = newData;
        }

        public void Clear()
        {
            // Only the count is reset. The array and the items still in it stay, and later adds
            // overwrite them.
            Count = 0;
        }

        public T First()
        {
            if (data == null || Count == 0)
                return default(T);
            return data[0];
        }

        public T Last()
        {
            if (data == null || Count == 0)
                return default(T);
            return data[Count - 1];
        }

        public void Add(T item)
        {
            if (data == null || Count == data.Length)
                ResizeArray();
            data[Count] = item;
            Count++;
        }

        public void AddStart(T item)
        {
            Insert(item, 0);
        }

        public void Insert(T item, int index)
        {
            if (data == null || Count == data.Length)
                ResizeArray();
            // Moves the items from index upward one slot, walking from the end so none is
            // overwritten before it moves. Growing first makes sure slot Count exists.
            for (int i = Count; i > index; i--)
                data[i] = data[i - 1];
            data[index] = item;
            Count++;
        }

        public T RemoveStart()
        {
            return RemoveAt(0);
        }

        public T RemoveAt(int index)
        {
            if (data == null || Count == 0 || index < 0 || index >= Count)
                return default(T);
            T val = data[index];
            // Closes the gap by moving each later item down one slot.
            for (int i = index; i < Count - 1; i++)
                data[i] = data[i + 1];
            Count--;
            // The old last slot is reset so the array no longer holds the removed item there.
            data[Count] = default(T);
            return val;
        }

        public T Remove(T item)
        {
            if (data != null && Count > 0)
            {
                for (int i = 0; i < Count; i++)
                {
                    // Only the first match is removed, compared with the stored item's Equals.
                    if (data[i].Equals(item))
                        return RemoveAt(i);
                }
            }
            return default(T);
        }

        public T RemoveEnd()
        {
            if (data == null || Count == 0)
                return default(T);
            // No shifting is needed here: Count is lowered and the item at the new end is taken.
            Count--;
            T val = data[Count];
            data[Count] = default(T);
            return val;
        }

        public bool Contains(T item)
        {
            if (data == null)
                return false;
            for (int i = 0; i < Count; i++)
            {
                if (data[i].Equals(item))
                    return true;
            }
            return false;
        }
    }
}
