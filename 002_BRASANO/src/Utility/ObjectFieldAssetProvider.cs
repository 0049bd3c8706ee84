/*
 * Keeps a Unity asset reference as a serialized path string and loads the object on demand through
 * ObjectFieldLoaderAdapt. Load sets IsLoading, and the loader callback stores the object and marks
 * it loaded. GetData returns the object only after that, and Unload clears both the state and the
 * object. Because the class is a CustomYieldInstruction, a coroutine can yield on it: keepWaiting
 * starts a load when none is running and waits until IsLoaded. The ObjectFieldAssetFilter
 * attribute and the static helpers map a class or field to the asset type it expects.
 */
namespace Utility
{
    using System;
    using System.IO;
    using UnityEngine;
    using Object = UnityEngine.Object;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    public class ObjectFieldAssetFilter : Attribute
    {
        public readonly System.Type AssetType;

        public ObjectFieldAssetFilter(Type type)
        {
            this.AssetType = type;
        }
    }

    [Serializable]
    public class ObjectFieldSaveAsString : CustomYieldInstruction
    {
        protected static readonly Type GameObjectType = typeof(GameObject);
        protected static readonly Type ScriptableObjectType = typeof(ScriptableObject);
        protected static readonly Type MonoBehaviourType = typeof(MonoBehaviour);

        /// <summary>
        /// Object is not a subclass of MonoBehaviour or ScriptableObject, so this resolves to
        /// GameObject.
        /// </summary>
        private static readonly Type _assetType = GetAssetFieldType(typeof(Object));

        [SerializeField]
        private string _path;

        private string _cachedPath;
        private string _cachedFileName;
        protected Object _obj;

        public virtual Type ObjectType { get { return _assetType; } }

        public static System.Type GetAssetFieldType(System.Type type)
        {
            // IsSubclassOf excludes the type itself. A script type derived from MonoBehaviour is
            // returned unchanged, but MonoBehaviour itself, Object or Texture2D all map to
            // GameObject.
            if (type.IsSubclassOf(ObjectFieldSaveAsString.MonoBehaviourType) || type.IsSubclassOf(ObjectFieldSaveAsString.ScriptableObjectType))
            {
                return type;
            }
            return ObjectFieldSaveAsString.GameObjectType;
        }

        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        public bool IsLoaded { get; protected set; }

        public bool IsLoading { get; protected set; }

        public string Filename
        {
            get
            {
                // Recomputed only when _path has changed since the last read. For example, a path
                // ending in "UI/icon.prefab" yields "icon". Before any path is set both values are
                // null, so the name is null.
                if (_cachedPath != _path)
                {
                    _cachedPath = _path;
                    _cachedFileName = System.IO.Path.GetFileNameWithoutExtension(_cachedPath);
                }

                return _cachedFileName;
            }
        }

        public void Load()
        {
            // A second call while a load is pending returns without starting another.
            if (IsLoading)
            {
                return;
            }

            // A loaded state with a null object falls through and loads again.
            if (IsLoaded && _obj != null)
            {
                return;
            }

            IsLoaded = false;
            IsLoading = true;
            
            ObjectFieldLoaderAdapt.Load(_path, (obj) =>
          {
              _obj = obj;
              IsLoaded = true;
              IsLoading = false;
          });
        }

        public virtual void Unload()
        {
            _obj = null;
            IsLoaded = false;
            IsLoading = false;
        }

        public Object GetData()
        {
            // Warns and returns null until the loader callback has marked the object as loaded.
            if (IsLoaded == false)
            {
                Debug.LogWarningFormat("call load first !!! {0} [Object]", Path);
                return null;
            }

            return _obj;
        }

        public void ClearObjectCache()
        {
            Unload();
        }

        public override bool keepWaiting
        {
            get
            {
                // Polling starts the load lazily, so yielding on an unloaded instance is enough to
                // load it.
                if (!IsLoaded && !IsLoading)
                {
                    Load();
                }

                return !IsLoaded;
            }
        }

        public static Type GetAssetType(Type type, bool inherit)
        {
            // Returns the AssetType of the first ObjectFieldAssetFilter on the type, or null when
            // there is none.
            object[] customAttributes = type.GetCustomAttributes(typeof(ObjectFieldAssetFilter), inherit);
            if (customAttributes.Length > 0)
            {
                ObjectFieldAssetFilter assetFilter = customAttributes[0] as ObjectFieldAssetFilter;

                if (assetFilter != null)
                {
                    return assetFilter.AssetType;
                }
            }

            return null;
        }

        public void SetObjInfo(string path, string guid)
        {
            _path = path;
        }
    }
}
