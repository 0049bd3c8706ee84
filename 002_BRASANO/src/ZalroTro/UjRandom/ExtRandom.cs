/*
 * Static random helpers over element type T: coin flips, odds tests, uniform and weighted picks,
 * and shuffles that return new collections. Every draw goes through Random.Randrange from this
 * namespace, so all helpers share that generator.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace ZalroTro.UjRandom
{
    public class ExtRandom<T>
    {
        public static bool SplitChance()
        {
            // Returns true for any draw from Randrange(0, 2) other than 0.
            if (Random.Randrange(0, 2) == 0)
                return false;

            return true;
        }

        public static bool Chance(int nProbabilityFactor, int nProbabilitySpace)
        {
            // Succeeds when the draw is below nProbabilityFactor; for example, factor 3 with space
            // 10 succeeds on draws 0, 1 and 2.
            if (Random.Randrange(0, nProbabilitySpace) < nProbabilityFactor)
                return true;

            return false;
        }

        public static T Choice(T[] array)
        {
            return array[Random.Randrange(0, array.Length)];
        }

        public static T Choice(List<T> list)
        {
            return list[Random.Randrange(0, list.Count)];
        }

        public static T WeightedChoice(T[] array, int[] nWeights)
        {
            // Weights are read by position, so nWeights needs at least as many entries as the
            // array, and any extra weights are ignored. For weights {2, 3, 5} the total is 10, and
            // a draw of 6 becomes 4, then 1, then picks index 2.
            int tmpTotalWeights = 0;
            int tmpIndex;

            for (int i = 0; i < array.Length; i++)
            {
                tmpTotalWeights += nWeights[i];
            }
            tmpIndex = Random.Randrange(0, tmpTotalWeights);
            for (int j = 0; j < array.Length; j++)
            {
                if (tmpIndex < nWeights[j])
                {
                    tmpIndex = j;
                    break;
                }
                else
                {
                    tmpIndex -= nWeights[j];
                }
            }

            return array[tmpIndex];
        }

        /// <summary>
        /// Same weight walk as the array overload, over the list's Count.
        /// </summary>
        public static T WeightedChoice(List<T> list, int[] nWeights)
        {
            int tmpTotalWeights = 0;
            int tmpIndex;

            for (int i = 0; i < list.Count; i++)
            {
                tmpTotalWeights += nWeights[i];
            }
            tmpIndex = Random.Randrange(0, tmpTotalWeights);
            for (int j = 0; j < list.Count; j++)
            {
                if (tmpIndex < nWeights[j])
                {
                    tmpIndex = j;
                    break;
                }
                else
                {
                    tmpIndex -= nWeights[j];
                }
            }

            return list[tmpIndex];
        }

        public static T[] Shuffle(T[] array)
        {
            // Leaves the input untouched. It keeps a pool of unused indices, copies a randomly
            // drawn one at each step, then removes it by value, which is exact because each index
            // appears once.
            T[] tmpArray = new T[array.Length];
            List<int> tmpList = new List<int>(0);
            int tmpBak;

            for (int i = 0; i < array.Length; i++)
            {
                tmpList.Add(i);
            }

            for (int j = 0; j < array.Length; j++)
            {
                tmpBak = tmpList[Random.Randrange(0, tmpList.Count)];
                tmpArray[j] = array[tmpBak];
                tmpList.Remove(tmpBak);
            }

            return tmpArray;
        }

        public static List<T> Shuffle(List<T> list)
        {
            List<T> tmpList = new List<T>(0);
            int tmpBak, i;

            // Copying first keeps the caller's list intact while elements are removed by position.
            list = new List<T>(list);
            i = list.Count;
            for (int j = 0; j < i; j++)
            {
                tmpBak = Random.Randrange(0, list.Count);
                tmpList.Add(list[tmpBak]);
                list.RemoveAt(tmpBak);
            }

            return tmpList;
        }
    }
}
