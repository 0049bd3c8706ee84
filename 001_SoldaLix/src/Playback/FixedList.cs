/*
 * Provides a growable array whose items keep their slot indices. Add fills the lowest free slot,
 * meaning one that holds default(T), and doubles the storage only when no free slot remains.
 * Remove resets a slot to default(T) instead of shifting later items, so the indices of stored
 * items never change.
 */
using System;
using UnityEngine;

namespace SoldaLix.Playback
{
    /// <summary>
    /// Capacities handed to FixedList.
    /// </summary>
    public static class FixedListSize
    {
        public const int Length512 = 512;
    }

    /// <summary>
    /// 可動態增加的陣列，但不會使已存的物件重新排序
    /// </summary>
    [Serializable]
    public sealed class FixedList<T>
    {
        /// <summary>
        /// Serialized so Unity keeps the slots, including their gaps, with the owning object.
        /// </summary>
        [SerializeField]
        private T[] array;
        public FixedList(int capacity)
        {
            this.array = new T[capacity];
        }

        public T this[int index]
        {
            get { return this.array[index]; }
            set { this.array[index] = value; }
        }

        /// <summary>
        /// Number of non-default items added, not the capacity. Slots keep their places, so an item
        /// can sit at or past Count; TryGetValue bounds by the slots, as the indexer does.
        /// </summary>
        public int Count { get; private set; }

        public bool TryGetValue(int index, out T value)
        {
            if (index >= 0 && index < this.array.Length)
            {
                value = this.array[index];
                return true;
            }

            value = default(T);
            return false;
        }

        /// <summary>
        /// Doubles the storage, starting at 1 when the capacity is 0: sizes go 0, 1, 2, 4 and so
        /// on. Array.Resize keeps existing items at their indices.
        /// </summary>
        private void AppendArray()
        {
            int newSize = Mathf.Max(1, this.array.Length * 2);
            Array.Resize(ref this.array, newSize);
        }

        /// <summary>
        /// Returns the lowest slot equal to obj, using Equals for non-null slots. When obj is null,
        /// it returns the first null slot, which is how Add finds free space for reference types.
        /// </summary>
        public int IndexOf(T obj)
        {
            if (this.array == null)
            {
                return -1;
            }
            for (int i = 0; i < this.array.Length; i++)
            {
                if (this.array[i] == null)
                {
                    if (obj == null)
                    {
                        return i;
                    }
                }
                else if (this.array[i].Equals(obj))
                {
                    return i;
                }
            }
            return -1;
        }

        public int FindIndex(Predicate<T> predicator)
        {
            for (int i = 0; i < this.array.Length; i++)
            {
                if (predicator(this.array[i]))
                {
                    return i;
                }
            }
            return -1;
        }

        public int FindLastIndex(Predicate<T> predicator)
        {
            for (int i = this.array.Length - 1; i >= 0; i--)
            {
                if (predicator(this.array[i]))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// If no free slot exists, the array doubles and the search runs again, which succeeds
        /// after one growth.
        /// </summary>
        public void Add(T obj)
        {
            int noneIndex = this.IndexOf(default(T));
            while (noneIndex == -1)
            {
                this.AppendArray();
                noneIndex = this.IndexOf(default(T));
            }
            this.array[noneIndex] = obj;
            this.Count += 1;
        }

        /// <summary>
        /// Frees only the first matching slot. Later duplicates stay, and an object that is not
        /// present is ignored.
        /// </summary>
        public void Remove(T obj)
        {
            int foundIndex = this.IndexOf(obj);
            if (foundIndex == -1)
            {
                return;
            }
            this.array[foundIndex] = default(T);
            this.Count -= 1;
        }

        public void Clear()
        {
            for (int i = 0; i < this.array.Length; i++)
            {
                this.array[i] = default(T);
            }
            this.Count = 0;
        }
    }
}
