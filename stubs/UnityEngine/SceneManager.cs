// Stand-in for UnityEngine.SceneManagement (Unity engine, see README). No scene files exist: loading
// a scene in Single mode destroys the root objects not marked DontDestroyOnLoad at the end of the
// frame and makes that scene the active one; Additive mode and unloading add or remove nothing.
using System;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        readonly string m_Name;
        readonly int m_BuildIndex;

        internal Scene(string name, int buildIndex) { m_Name = name; m_BuildIndex = buildIndex; }

        public string name { get { return m_Name; } }
        public int buildIndex { get { return m_BuildIndex; } }
        public bool isLoaded { get { return m_Name != null; } }
        public bool IsValid() { return m_Name != null; }
        public GameObject[] GetRootGameObjects() { return EngineLoop.Roots; }
    }

    public static class SceneManager
    {
        static Scene s_Active = new Scene("Main", 0);

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;

        /// <summary>
        /// Unity counts all loaded scenes, including additive ones; this stub always reports 1.
        /// </summary>
        public static int sceneCount { get { return 1; } }

        public static Scene GetActiveScene() { return s_Active; }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(int sceneBuildIndex) { LoadScene(sceneBuildIndex, LoadSceneMode.Single); }
        /// <summary>
        /// A scene loaded by index gets the name "Scene" plus that index, and one loaded by name
        /// gets build index -1, while Unity takes both name and index from the build settings.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) { LoadScene("Scene" + sceneBuildIndex, mode, sceneBuildIndex); }
        public static void LoadScene(string sceneName, LoadSceneMode mode) { LoadScene(sceneName, mode, -1); }

        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            AsyncOperation op = new AsyncOperation();
            LoadScene(sceneName, mode, -1, op);
            return op;
        }

        static void LoadScene(string sceneName, LoadSceneMode mode, int buildIndex, AsyncOperation op = null)
        {
            Scene scene = new Scene(sceneName, buildIndex);
            Action load = null;
            load = () =>
            {
                EngineLoop.s_EndOfFrame -= load;
                if (mode == LoadSceneMode.Single)
                {
                    Scene old = s_Active;
                    EngineLoop.UnloadScene();
                    s_Active = scene;
                    sceneUnloaded?.Invoke(old);
                }
                sceneLoaded?.Invoke(scene, mode);
                op?.Complete();
            };
            EngineLoop.s_EndOfFrame += load;
        }

        public static bool UnloadScene(string sceneName) { return true; }
        public static bool UnloadScene(int sceneBuildIndex) { return true; }
        public static bool UnloadScene(Scene scene) { return true; }

        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            AsyncOperation op = new AsyncOperation();
            op.Complete();
            return op;
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
    public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);
}
