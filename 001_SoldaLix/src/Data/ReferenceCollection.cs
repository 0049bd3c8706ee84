/*
 * Serializable weighted list of position references with a parallel weights array, which is never
 * left empty. Before most reads and writes, InitData puts a default reference with weight 1 into
 * an absent or empty collection. SetWeight rebalances the other weights around a changed one,
 * RemoveAt keeps at least one entry, and Length caches the paired count that Size and RemoveAt
 * refresh.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.Data
{
    [Serializable]
    public class ReferenceCollection
    {
        public ReferenceCollection()
        {
            InitData();
        }

        /// <summary>
        /// Copies both arrays. The length field keeps its initial -1, so the copy recomputes Length
        /// on first read.
        /// </summary>
        public ReferenceCollection(ReferenceCollection other)
        {
            references = new Reference[other.references.Length];
            weights = new float[other.weights.Length];
            Array.Copy(other.references, references, other.references.Length);
            Array.Copy(other.weights, weights, other.weights.Length);
        }

        public ReferenceCollection Clone()
        {
            return new ReferenceCollection(this);
        }

        public int Size
        {
            get
            {
                InitData();
                length = Mathf.Min(references.Length, weights.Length);
                return length;
            }
            // Zero or negative sizes are ignored. Growing pads with default references and zero
            // weights; for example, going from size 1 to 3 gives weights [1, 0, 0].
            set
            {
                InitData();
                if (value > 0)
                {
                    Array.Resize(ref references, value);
                    Array.Resize(ref weights, value);
                    length = value;
                }
            }
        }

        /// <summary>
        /// The last remaining entry is never removed; length is updated here after removal.
        /// </summary>
        public void RemoveAt(int index)
        {
            // Size also runs InitData. An index outside the range throws from List.RemoveAt.
            if (Size > 1)
            {
                var refs = new List<Reference>(references);
                var weis = new List<float>(weights);
                refs.RemoveAt(index);
                weis.RemoveAt(index);
                references = refs.ToArray();
                weights = weis.ToArray();
                length = Mathf.Min(references.Length, weights.Length);
            }
        }

        /// <summary>
        /// Returns the live array, so edits made through it change the collection directly.
        /// </summary>
        public Reference[] EditReferences
        {
            get
            {
                InitData();
                return references;
            }
        }

        /// <summary>
        /// Sets one weight and scales the others so they keep their ratios and share 1 - weight.
        /// Example: [0.5, 0.3, 0.2] with SetWeight(0, 0.8): the others sum to 0.5, and their shares
        /// 0.6 and 0.4 times 0.2 give [0.8, 0.12, 0.08]. Out-of-range indexes do nothing.
        /// </summary>
        public void SetWeight(int index, float weight)
        {
            InitData();

            if (index < 0 || index >= weights.Length) return;

            float multi = 1 - weight;

            float sumWeight = 0;

            for (int i = 0; i < weights.Length; i++)
            {
                if (i != index) sumWeight += weights[i];
            }

            // When the other weights are all zero, dividing by 1 keeps them zero instead of
            // dividing by zero.
            if (sumWeight == 0)
                sumWeight = 1f;

            for (int i = 0; i < weights.Length; i++)
            {
                if (i != index)
                {
                    float per = weights[i] / sumWeight;
                    weights[i] = multi * per;
                }
            }

            weights[index] = weight;
        }

        /// <summary>
        /// Unlike EditReferences, References and Weights return the fields without running
        /// InitData.
        /// </summary>
        public Reference[] References => references;

        public float[] Weights => weights;

        private void InitData()
        {
            if (references == null || weights == null || references.Length == 0 || weights.Length == 0)
            {
                references = new Reference[1];
                weights = new float[1];
                references[0] = new Reference();
                weights[0] = 1f;
            }
        }

        /// <summary>
        /// Cached value that only Size, RemoveAt and the first read update.
        /// </summary>
        public int Length
        {
            get
            {
                if (length < 0)
                {
                    length = Mathf.Min(references.Length, weights.Length);
                }

                return length;
            }
        }

        public bool Equals(ReferenceCollection other)
        {
            if (Length != other.Length)
            {
                return false;
            }

            // Weights are compared exactly, then references field by field through
            // Reference.Equals.
            for (int i = 0; i < Length; ++i)
            {
                if (!weights[i].Equals(other.weights[i]))
                {
                    return false;
                }
            }

            for (int i = 0; i < Length; ++i)
            {
                if (!references[i].Equals(other.references[i]))
                {
                    return false;
                }
            }

            return true;
        }

        [SerializeField]
        private Reference[] references;

        [SerializeField]
        private float[] weights;

        [SerializeField]
        private int length = -1;
    }
}
