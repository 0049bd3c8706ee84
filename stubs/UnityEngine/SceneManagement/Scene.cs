// Stand-in for UnityEngine.SceneManagement.Scene (Unity engine): a handle to a scene that SceneManager keeps.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        readonly int m_Handle;

        internal Scene(int handle) { m_Handle = handle; }

        public int handle => m_Handle;

        SceneManager.SceneData Data => SceneManager.GetData(m_Handle);

        public bool IsValid() => Data != null;
        public string name
        {
            get => Data?.name;
            set { if (Data != null) Data.name = value; }
        }
        public string path => Data?.path ?? string.Empty;
        public int buildIndex => Data?.buildIndex ?? -1;
        public bool isLoaded => Data?.isLoaded ?? false;
        /// <summary>
        /// Always false here; in the Unity editor a modified scene reports true.
        /// </summary>
        public bool isDirty => false;
        public bool isSubScene { get; set; }
        public int rootCount => GetRootGameObjects().Length;

        public GameObject[] GetRootGameObjects()
        {
            var list = new List<GameObject>();
            GetRootGameObjects(list);
            return list.ToArray();
        }

        public void GetRootGameObjects(List<GameObject> rootGameObjects)
        {
            rootGameObjects.Clear();
            // An unloaded scene yields an empty list here, where Unity throws an
            // ArgumentException.
            if (!isLoaded) return;
            foreach (GameObject go in StandInEngine.AllGameObjects())
                if (!go.m_Destroyed && go.transform.parent == null && go.m_SceneHandle == m_Handle) rootGameObjects.Add(go);
        }

        public static bool operator ==(Scene lhs, Scene rhs) => lhs.m_Handle == rhs.m_Handle;
        public static bool operator !=(Scene lhs, Scene rhs) => lhs.m_Handle != rhs.m_Handle;
        public override bool Equals(object other) => other is Scene s && s.m_Handle == m_Handle;
        public override int GetHashCode() => m_Handle;
        public override string ToString() => name;
    }
}
