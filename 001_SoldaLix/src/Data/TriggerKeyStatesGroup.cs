/*
 * Keeps one TriggerKeyStates per group, all sized to the same data size. SetSize must run before
 * GetState.
 */
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.Data
{
    public class TriggerKeyStatesGroup
    {
        public int GroupSize { get; private set; }
        public int DataSize { get; private set; }

        public void SetSize(int groupSize, int dataSize)
        {
            GroupSize = groupSize;
            DataSize = dataSize;
            
            // The array only grows. After shrinking, the longer array is kept and its later slots
            // stay untouched but fall outside GetState's range. Existing states are resized, not
            // replaced.
            if (triggerKeyStates == null || triggerKeyStates.Length < GroupSize)
            {
                triggerKeyStates = new TriggerKeyStates[GroupSize];
            }

            for (int i = 0; i < GroupSize; i++)
            {
                if (triggerKeyStates[i] == null)
                {
                    triggerKeyStates[i] = new TriggerKeyStates(dataSize);
                }
                else
                {
                    triggerKeyStates[i].SetDataSize(dataSize);
                }
            }
        }

        public TriggerKeyStates GetState(int groupIndex)
        {
            // Before SetSize, GroupSize is 0, so every index logs an error and returns null.
            if (groupIndex < 0 || groupIndex >= GroupSize)
            {
                Debug.LogError($"Make sure groupIndex is in range & you call SetSize(int groupSize, int dataSize) at first!");
                return null;
            }
            
            return triggerKeyStates[groupIndex];
        }

        private TriggerKeyStates[] triggerKeyStates;
    }
}
