/*
 * Extension for trigger types: Always cannot execute immediately, and every other value can.
 */
using UnityEngine;
using UnityEngine.Serialization;

namespace TeachingSystem
{
    public static class TeachingEnumEx
    {
        public static bool CanImmediateExecuteGroupType( this TeachingGroupTriggerType type )
        {
            if( type == TeachingGroupTriggerType.Always)
            {
                return false;
            }
            return true;
        }
    }
}
