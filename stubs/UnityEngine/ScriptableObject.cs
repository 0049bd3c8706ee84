// Stand-in for UnityEngine.ScriptableObject (Unity engine): data object not attached to a GameObject.
using System;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        public ScriptableObject() { }

        public static ScriptableObject CreateInstance(string className)
        {
            Type t = StandInEngine.FindTypeByName(className);
            if (t == null || !typeof(ScriptableObject).IsAssignableFrom(t))
            {
                Debug.LogError("Instance of " + className + " couldn't be created because there is no script with that name.");
                return null;
            }
            return CreateInstance(t);
        }

        public static ScriptableObject CreateInstance(Type type)
        {
            if (type == null || !typeof(ScriptableObject).IsAssignableFrom(type) || type.IsAbstract)
            {
                Debug.LogError("Instance of " + type + " couldn't be created because it is not a ScriptableObject type.");
                return null;
            }
            ScriptableObject so = CreateUninitialized(type);
            StandInEngine.ScriptableObjectReady(so);
            return so;
        }

        // Made but not yet awake: Resources fills its fields first, then calls StandInEngine.ScriptableObjectReady.
        internal static ScriptableObject CreateUninitialized(Type type)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            so.name = string.Empty;
            return so;
        }

        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));

        /// <summary>
        /// Does nothing here; in the Unity editor it marks the object as changed.
        /// </summary>
        public void SetDirty() { }
    }
}
