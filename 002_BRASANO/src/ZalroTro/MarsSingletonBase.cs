/*
 * Gives a MonoBehaviour type one instance that survives scene loads. Instance reuses an existing T
 * or creates a GameObject for it, Untouch destroys it, and IsTouched reports whether one is held.
 */
using UnityEngine;

namespace ZalroTro
{
    public abstract class MarsSingletonBase<T> : MonoBehaviour where T : UnityEngine.MonoBehaviour
    {
        private static T _instance;

        public static T Instance
        {
            get
            {
                // Unity's null comparison also treats a destroyed component as null, so a
                // destroyed instance is replaced here.
                if (_instance == null)
                {
                    _instance = FindObjectOfType<T>();
                    if (_instance == null)
                    {
                        var dummyName = typeof(T).Name;
                        var dummyObj = new GameObject { name = dummyName };
                        _instance = dummyObj.AddComponent<T>();
                    }
                    DontDestroyOnLoad(_instance.gameObject);
                }

                return _instance;
            }
        }

        public static void Touch()
        {
            var _ = Instance;
        }

        public static void Untouch()
        {
            var _tmpInstance = _instance;
            if (_tmpInstance != null)
            {
                _instance = null;
                GameObject.Destroy(_tmpInstance.gameObject);
            }
        }

        public static bool IsTouched(){
            return (_instance != null);
        }
    }
}
