/*
 * A sorted multiset used as a priority queue. A SortedList maps each distinct item to the number
 * of copies enqueued, and a separate counter tracks the total number of copies. Items follow their
 * IComparable<T> order, so the front holds the smallest item and the back the largest. Each
 * removal lowers a copy count and drops the key when the count reaches zero, and reads on an empty
 * queue return default(T).
 */
using System;
using System.Collections.Generic;

namespace DataStructures
{
    public class PriorityQueue<T> where T : IComparable<T>
    {
        /// <summary>
        /// Keys are the distinct items in ascending order; each value is that key's copy count and
        /// is at least 1.
        /// </summary>
        private SortedList<T, int> list = new SortedList<T, int>();

        /// <summary>
        /// Total copies across all keys; for example, enqueueing A, A, B gives two keys but a count
        /// of 3.
        /// </summary>
        private int count;

        public int Size()
        {
            return count;
        }

        public void Enqueue(T item)
        {
            // An item that compares equal to a stored key only raises that key's count, so the
            // first stored instance is the one handed back later.
            if (list.ContainsKey(item))
            {
                list[item]++;
            }
            else
            {
                list.Add(item, 1);
            }
            count++;
        }

        /// <summary>
        /// Scans keys from smallest to largest and returns the first match, or default(T) when
        /// nothing matches.
        /// </summary>
        public T Search(Predicate<T> predicate)
        {
            foreach (var i in list)
            {
                if (predicate(i.Key))
                {
                    return i.Key;
                }
            }

            return default(T);
        }

        /// <summary>
        /// Removes one copy of the first matching item; when Search finds no match it returns
        /// default(T), and nothing is removed.
        /// </summary>
        public void Delete(Predicate<T> predicate)
        {
            var item = Search(predicate);

            //T default 就是 null
            if (Equals(item, default(T)))
            {
                return;
            }

            if (--list[item] == 0)
            {
                list.Remove(item);
            }
            count--;
        }

        public T Dequeue()
        {
            if (Size() == 0)
            {
                return default(T);
            }

            T first = list.Keys[0];

            if (--list[first] == 0)
            {
                list.RemoveAt(0);
            }
            count--;

            return first;
        }

        /// <summary>
        /// Mirrors Dequeue at the largest key.
        /// </summary>
        public T PopLast()
        {
            if (Size() == 0)
            {
                return default(T);
            }

            int lastId = list.Count - 1;
            T lastItem = list.Keys[lastId];

            if (--list[lastItem] == 0)
            {
                list.RemoveAt(lastId);
            }
            count--;

            return lastItem;
        }

        public T Top()
        {
            if (Size() == 0)
            {
                return default(T);
            }

            return list.Keys[0];
        }

        public T PeekLast()
        {
            if (Size() == 0)
            {
                return default(T);
            }

            int lastId = list.Count - 1;

            return list.Keys[lastId];
        }

        public bool IsEmpty()
        {
            return Size() == 0;
        }

        public void Clear()
        {
            list.Clear();
            count = 0;
        }
    }
}
