// Stand-in for UnityEngine.SceneManagement.SceneManager (Unity engine): scenes are not written in this project, so
// loading a scene makes an empty scene of that name (by index: StandInEngine.BuildScenes[index], else "Scene<index>").
// Single mode destroys the objects of the other loaded scenes (not those marked DontDestroyOnLoad). Loading finishes
// in a later frame of the player loop, as in Unity; LoadSceneAsync waits at progress 0.9 while allowSceneActivation
// is false. The first scene (made when first needed) is StandInEngine.BuildScenes[0] if set, else "Untitled".
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public class SceneManager
    {
        internal sealed class SceneData
        {
            public int handle;
            public string name;
            public string path;
            public int buildIndex;
            public bool isLoaded;
        }

        internal const int DontDestroyOnLoadHandle = 1;
        static readonly Dictionary<int, SceneData> s_Data = new Dictionary<int, SceneData>();
        static readonly List<SceneData> s_Loaded = new List<SceneData>();
        static int s_NextHandle = 2;
        static int s_Active;

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;
        public static event UnityAction<Scene, Scene> activeSceneChanged;

        static void EnsureInit()
        {
            if (s_Active != 0) return;
            s_Data[DontDestroyOnLoadHandle] = new SceneData { handle = DontDestroyOnLoadHandle, name = "DontDestroyOnLoad", path = string.Empty, buildIndex = -1, isLoaded = true };
            SceneData first = StandInEngine.BuildScenes.Count > 0 ? NewScene(StandInEngine.BuildScenes[0], 0) : NewScene("Untitled", -1);
            s_Loaded.Add(first);
            s_Active = first.handle;
        }

        static SceneData NewScene(string name, int buildIndex)
        {
            // The path is built from the name here, not read from a scene asset as in Unity.
            var d = new SceneData
            {
                handle = s_NextHandle++,
                name = name,
                path = "Assets/Scenes/" + name + ".unity",
                buildIndex = buildIndex,
                isLoaded = true
            };
            s_Data[d.handle] = d;
            return d;
        }

        internal static int ActiveHandle
        {
            get { EnsureInit(); return s_Active; }
        }

        internal static SceneData GetData(int handle)
        {
            EnsureInit();
            return s_Data.TryGetValue(handle, out SceneData d) ? d : null;
        }

        public static int sceneCount
        {
            get { EnsureInit(); return s_Loaded.Count; }
        }
        public static int loadedSceneCount => sceneCount;
        public static int sceneCountInBuildSettings => StandInEngine.BuildScenes.Count;

        public static Scene GetActiveScene() => new Scene(ActiveHandle);

        public static bool SetActiveScene(Scene scene)
        {
            EnsureInit();
            SceneData d = GetData(scene.handle);
            if (d == null || !d.isLoaded || d.handle == DontDestroyOnLoadHandle) return false;
            if (d.handle == s_Active) return true;
            Scene old = new Scene(s_Active);
            s_Active = d.handle;
            activeSceneChanged?.Invoke(old, scene);
            return true;
        }

        public static Scene GetSceneAt(int index)
        {
            EnsureInit();
            if (index < 0 || index >= s_Loaded.Count) throw new ArgumentException("The scene index is out of range.");
            return new Scene(s_Loaded[index].handle);
        }

        public static Scene GetSceneByName(string name)
        {
            EnsureInit();
            foreach (SceneData d in s_Loaded)
                if (d.name == name || d.path == name) return new Scene(d.handle);
            return new Scene(0);
        }
        /// <summary>
        /// Matches names as well as paths here; Unity's GetSceneByPath looks at the path only.
        /// </summary>
        public static Scene GetSceneByPath(string scenePath) => GetSceneByName(scenePath);
        public static Scene GetSceneByBuildIndex(int buildIndex)
        {
            EnsureInit();
            foreach (SceneData d in s_Loaded)
                if (d.buildIndex == buildIndex) return new Scene(d.handle);
            return new Scene(0);
        }

        public static Scene CreateScene(string sceneName)
        {
            EnsureInit();
            SceneData d = NewScene(sceneName, -1);
            s_Loaded.Add(d);
            return new Scene(d.handle);
        }

        public static void MoveGameObjectToScene(GameObject go, Scene scene)
        {
            // Returns quietly on a null object, a child object or an invalid scene, where Unity
            // throws an ArgumentException.
            if (go == null || go.transform.parent != null || !scene.IsValid()) return;
            go.m_SceneHandle = scene.handle;
        }

        public static void MergeScenes(Scene sourceScene, Scene destinationScene)
        {
            foreach (GameObject go in sourceScene.GetRootGameObjects()) go.m_SceneHandle = destinationScene.handle;
            UnloadNow(GetData(sourceScene.handle));
        }

        // ---- loading ----

        static string NameOf(int sceneBuildIndex)
            => sceneBuildIndex >= 0 && sceneBuildIndex < StandInEngine.BuildScenes.Count ? StandInEngine.BuildScenes[sceneBuildIndex] : "Scene" + sceneBuildIndex;

        static int IndexOf(string sceneName)
        {
            string n = System.IO.Path.GetFileNameWithoutExtension(sceneName ?? string.Empty);
            return StandInEngine.BuildScenes.FindIndex(x => x == sceneName || x == n);
        }

        public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);
        public static void LoadScene(string sceneName, LoadSceneMode mode) => Load(sceneName, IndexOf(sceneName), mode);
        /// <summary>
        /// Only loadSceneMode is read here; Unity makes a separate physics scene for the loaded
        /// scene when localPhysicsMode is set.
        /// </summary>
        public static Scene LoadScene(string sceneName, LoadSceneParameters parameters) => Load(sceneName, IndexOf(sceneName), parameters.loadSceneMode).scene;
        public static void LoadScene(int sceneBuildIndex) => LoadScene(sceneBuildIndex, LoadSceneMode.Single);
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) => Load(NameOf(sceneBuildIndex), sceneBuildIndex, mode);
        public static Scene LoadScene(int sceneBuildIndex, LoadSceneParameters parameters) => Load(NameOf(sceneBuildIndex), sceneBuildIndex, parameters.loadSceneMode).scene;

        public static AsyncOperation LoadSceneAsync(string sceneName) => LoadSceneAsync(sceneName, LoadSceneMode.Single);
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) => Load(sceneName, IndexOf(sceneName), mode);
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneParameters parameters) => Load(sceneName, IndexOf(sceneName), parameters.loadSceneMode);
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) => LoadSceneAsync(sceneBuildIndex, LoadSceneMode.Single);
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode) => Load(NameOf(sceneBuildIndex), sceneBuildIndex, mode);
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneParameters parameters) => Load(NameOf(sceneBuildIndex), sceneBuildIndex, parameters.loadSceneMode);

        sealed class LoadOperation : AsyncOperation
        {
            internal string m_Name;
            internal int m_Index;
            internal LoadSceneMode m_Mode;
            internal Scene scene;

            internal override bool Step()
            {
                // Progress jumps straight to 0.9 here, without the gradual climb of Unity's
                // loading.
                progress = 0.9f;
                if (!allowSceneActivation) return false;
                Activate(this);
                return true;
            }
        }

        static LoadOperation Load(string name, int index, LoadSceneMode mode)
        {
            EnsureInit();
            // Any name or index makes a scene here; Unity loads only scenes in the build settings
            // and logs an error for others.
            var op = new LoadOperation { m_Name = System.IO.Path.GetFileNameWithoutExtension(name ?? string.Empty), m_Index = index, m_Mode = mode };
            // the scene exists (not yet loaded) from the call on, as in Unity
            SceneData d = NewScene(op.m_Name, index);
            d.isLoaded = false;
            op.scene = new Scene(d.handle);
            op.Begin();
            return op;
        }

        static void Activate(LoadOperation op)
        {
            SceneData d = GetData(op.scene.handle);
            if (op.m_Mode == LoadSceneMode.Single)
            {
                foreach (SceneData old in s_Loaded.ToArray()) UnloadNow(old);
                Scene previous = new Scene(s_Active);
                d.isLoaded = true;
                s_Loaded.Add(d);
                s_Active = d.handle;
                Time.LevelLoaded();
                activeSceneChanged?.Invoke(previous, op.scene);
            }
            else
            {
                d.isLoaded = true;
                s_Loaded.Add(d);
            }
            sceneLoaded?.Invoke(op.scene, op.m_Mode);
        }

        static void UnloadNow(SceneData d)
        {
            if (d == null || !d.isLoaded) return;
            foreach (GameObject go in new Scene(d.handle).GetRootGameObjects()) Object.DestroyImmediate(go);
            d.isLoaded = false;
            s_Loaded.Remove(d);
            sceneUnloaded?.Invoke(new Scene(d.handle));
        }

        public static AsyncOperation UnloadSceneAsync(string sceneName) => UnloadSceneAsync(GetSceneByName(sceneName));
        public static AsyncOperation UnloadSceneAsync(int sceneBuildIndex) => UnloadSceneAsync(GetSceneByBuildIndex(sceneBuildIndex));
        public static AsyncOperation UnloadSceneAsync(Scene scene)
        {
            EnsureInit();
            SceneData d = GetData(scene.handle);
            if (d == null || !d.isLoaded) throw new ArgumentException("Scene to unload is invalid");
            if (s_Loaded.Count <= 1)
            {
                Debug.LogWarning("Unloading the last loaded scene " + d.name + " is not supported.");
                return null;
            }
            var op = new UnloadOperation { m_Data = d };
            op.Begin();
            return op;
        }

        /// <summary>
        /// Only starts the unload here, which ends in a later frame; Unity's UnloadScene unloads
        /// before it returns.
        /// </summary>
        [Obsolete("Use UnloadSceneAsync")]
        public static bool UnloadScene(string sceneName) => UnloadSceneAsync(sceneName) != null;

        sealed class UnloadOperation : AsyncOperation
        {
            internal SceneData m_Data;

            internal override bool Step()
            {
                UnloadNow(m_Data);
                if (s_Active == m_Data.handle && s_Loaded.Count > 0)
                {
                    s_Active = s_Loaded[0].handle;
                    activeSceneChanged?.Invoke(new Scene(m_Data.handle), new Scene(s_Active));
                }
                return true;
            }
        }
    }
}
