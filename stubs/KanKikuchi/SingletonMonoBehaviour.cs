// Stand-in for KanKikuchi.AudioManager.SingletonMonoBehaviour<T> (the AudioManager asset): the one
// instance of a MonoBehaviour, found in the scene on first use.
using UnityEngine;

namespace KanKikuchi.AudioManager
{
    public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
    {
        private static T _instance;

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType<T>();
                }

                return _instance;
            }
        }

        protected virtual void Awake()
        {
            if (_instance == null)
            {
                _instance = this as T;
            }
        }
    }
}
