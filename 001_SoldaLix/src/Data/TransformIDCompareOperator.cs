/*
 * Detects whether a list of transforms differs from the one seen on the previous call by comparing
 * instance IDs, storing 0 for a null slot.
 */
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.Data
{
    public class TransformIDCompareOperator
    {
        public void Reset()
        {
            instanceIDs.Clear();
        }

        /// <summary>
        /// Both loops index inputTransforms up to count, so count must not exceed the array's
        /// length.
        /// </summary>
        public bool Changed(int count, Transform[] inputTransforms)
        {
            bool changed = false;

            // A different count rebuilds the stored IDs and always reports a change. Null entries
            // are not written in this pass.
            if (instanceIDs == null || instanceIDs.Count != count)
            {
                instanceIDs.Clear();

                for (var i = 0; i < count; i++)
                {
                    if (inputTransforms[i] != null)
                    {
                        instanceIDs[i] = inputTransforms[i].GetInstanceID();
                    }
                }
                
                changed = true;
            }
            else
            {
                for (var i = 0; i < count; i++)
                {
                    // Example: with stored IDs [10, 20] and inputs whose second transform is now
                    // null, 20 differs from 0, so the result is true and the slot becomes 0.
                    if ((inputTransforms[i] == null && instanceIDs[i] != 0) 
                        || (inputTransforms[i] != null && inputTransforms[i].GetInstanceID() != instanceIDs[i]))
                    {
                        changed = true;

                        if (inputTransforms[i] != null)
                        {
                            instanceIDs[i] = inputTransforms[i].GetInstanceID();
                        }
                        else
                        {
                            instanceIDs[i] = 0;
                        }
                    }
                }
            }

            return changed;
        }

        public FixedList<int> instanceIDs = new FixedList<int>(FixedListSize.Length512);
        
    }
}
