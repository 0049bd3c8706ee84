/*
 * Serializable weighted list of rotation references kept in step with a weights array and never
 * left empty. InitData supplies one default reference with weight 1 whenever either array is
 * missing or empty. SetWeight spreads the remaining weight over the other entries in proportion,
 * RemoveAt refuses to drop the last entry, and Length is a cached paired count that Size and
 * RemoveAt refresh.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.Data
{
    [Serializable]
    public class RotationReferenceCollection
    {
        public RotationReferenceCollection()
        {
            InitData();
        }

        /// <summary>
        /// The copy's length stays at its initial -1 and is recomputed from the copied arrays on
        /// the first read of Length.
        /// </summary>
        public RotationReferenceCollection(RotationReferenceCollection other)
        {
            references = new RotationReference[other.references.Length];
            weights = new float[other.weights.Length];
            Array.Copy(other.references, references, other.references.Length);
            Array.Copy(other.weights, weights, other.weights.Length);
        }

        public RotationReferenceCollection Clone()
        {
            return new RotationReferenceCollection(this);
        }

        public int Size
        {
            get
            {
                InitData();
                length = Mathf.Min(references.Length, weights.Length);
                return length;
            }
            set
            {
                // Array.Resize fills new slots with default references and weight 0. Values below
                // 1 leave the arrays alone.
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
        /// At least one entry always remains; the cached length is updated.
        /// </summary>
        public void RemoveAt(int index)
        {
            // Calling Size here also fills an empty collection before the check. An out-of-range
            // index throws.
            if (Size > 1)
            {
                var refs = new List<RotationReference>(references);
                var weis = new List<float>(weights);
                refs.RemoveAt(index);
                weis.RemoveAt(index);
                references = refs.ToArray();
                weights = weis.ToArray();
                length = Mathf.Min(references.Length, weights.Length);
            }
        }

        /// <summary>
        /// Hands out the backing array itself after making sure it exists.
        /// </summary>
        public RotationReference[] EditReferences
        {
            get
            {
                InitData();
                return references;
            }
        }

        /// <summary>
        /// The other weights keep their ratios and are scaled to sum to 1 - weight. Example: [0.25,
        /// 0.25, 0.5] with SetWeight(2, 0.2): the others sum to 0.5, each becomes 0.8 * 0.5 = 0.4,
        /// giving [0.4, 0.4, 0.2].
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

            // Other weights that are all zero stay zero; the 1 only avoids dividing by zero.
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
        /// These two return the fields as they are, without InitData.
        /// </summary>
        public RotationReference[] References => references;

        public float[] Weights => weights;

        private void InitData()
        {
            if (references == null || weights == null || references.Length == 0 || weights.Length == 0)
            {
                references = new RotationReference[1];
                weights = new float[1];
                references[0] = new RotationReference();
                weights[0] = 1f;
            }
        }

        public int Length
        {
            // Length trusts its cache; only a negative value makes it read the arrays.
            get
            {
                if (length < 0)
                {
                    length = Mathf.Min(references.Length, weights.Length);
                }

                return length;
            }
        }

        public bool Equals(RotationReferenceCollection other)
        {
            if (Length != other.Length)
            {
                return false;
            }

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
        private RotationReference[] references;

        [SerializeField]
        private float[] weights;

        [SerializeField]
        private int length = -1;
    }
}
