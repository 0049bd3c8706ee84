/*
 * Gives each MonoBehaviour type T one shared instance. Initialize reuses an object of type T
 * already in the scene, or else creates a GameObject carrying a new T and names it after the
 * component's type. Instance returns null outside play mode or after quitting has begun, and first
 * destroys the held instance's GameObject at once. Being static in a generic class, the quitting
 * flag exists separately for each T and is set from OnApplicationQuit.
 */
using UnityEngine;

#pragma warning disable 1591

namespace SoldaLix.Playback
{
	/// <summary>
	/// Debug 情報などに、メソッドの呼び出し箇所を出力すると、このクラスを継承しているクラスからの呼ばれ方になる。
	/// つまりこのクラスはシングルトンを提供するどのクラスから呼ばれても、あたかもそのクラス自身の実装があるように解釈してくれる。
	/// </summary>
	public abstract class Singleton<T> : MonoBehaviour where T:MonoBehaviour
	{
		private static bool applicationIsQuitting = false;

		void OnApplicationQuit()
		{
			applicationIsQuitting = true;
		}

		public static bool CanAccess
		{
			get
			{
				if (!Application.isPlaying)
				{
					return false;
				}
				if (applicationIsQuitting)
				{
					return false;
				}
				return true;
			}
		}

		private static T m_Instance;
		public static T Instance
		{
			get
			{
				if (!CanAccess)
				{
					if (m_Instance!=null)
					{
                        DestroyImmediate(m_Instance.gameObject);
                    }
					return null;
				}
				Initialize();
				return m_Instance;
			}
		}

        public static Transform InstanceTransform { get; private set; }

        protected static void Initialize()
		{
			if (!CanAccess)
			{
				return;
			}

			if (m_Instance)
			{
				return;
			}

			// シーンにあれば、流用する
			var instance = FindObjectOfType<T>();
			if (instance)
			{
				m_Instance = instance;
                InstanceTransform = m_Instance.transform;
                return;
			}

            var go = new GameObject();
            m_Instance = go.AddComponent<T>();
            m_Instance.name = m_Instance.GetType().Name;
            InstanceTransform = go.transform;
        }
	}
}

#pragma warning restore 1591
