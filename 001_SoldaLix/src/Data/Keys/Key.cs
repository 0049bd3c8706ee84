/*
 * Generic keyframe base holding an integer time and a value, with lookups that find the two keys
 * around a given time. FindEnd takes FindBegin's key and index, so the two are called in that
 * order, and both assume keys sorted by ascending time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.Data.Keys
{
    [Serializable]
    public abstract class Key<T> : ICopyableKey
    {
        public int time;
        public T value;

        public abstract object GetCopyKeyData();

        /// <summary>
        /// Memberwise copy, so a reference-type value stays shared with the source.
        /// </summary>
        public Key<T> Clone()
        {
            return (Key<T>)MemberwiseClone();
        }

        public static List<Key<T>> CloneList(List<Key<T>> list)
        {
            List<Key<T>> clone = new List<Key<T>>();
            for (int i = 0; i < list.Count; i++)
            {
                clone.Add(list[i].Clone());
            }
            return clone;
        }

        /// <summary>
        /// Scans from the end for the last key at or before the time. For example, times 0, 100,
        /// 200 at 150 give index 1, while an empty array or an earlier time gives null and -1.
        /// </summary>
        public static Key<T> FindBegin(Key<T>[] keys, int milliseconds, out int beginIndex)
        {
            Key<T> begin = null;
            beginIndex = -1;

            for(int i = keys.Length - 1; i >= 0; i--)
            {
                if (keys[i].time <= milliseconds)
                {
                    begin = keys[i];
                    beginIndex = i;
                    break;
                }
            }

            return begin;
        }

        public static Key<T> FindEnd(Key<T>[] keys, int milliseconds, Key<T> begin, int beginIndex)
        {
            int last = keys.Length - 1;
            Key<T> end = null;

            if(beginIndex >= 0)
            {
                // Takes the next key, or begin itself when begin is the last key, so past the end
                // both ends match.
                end = keys[Mathf.Min(last, beginIndex + 1)];
            }
            else if(begin != null)
            {
                end = begin;
            }
            else
            {
                // Reached only when there is no begin key, so with sorted keys this yields
                // keys[0].
                for(int j = 0; j <= last; j++)
                {
                    if (keys[j].time >= milliseconds)
                    {
                        end = keys[j];
                        break;
                    }
                }
            }

            return end;
        }
    }
}
