// Stand-in for UnityEngine.SceneManagement.SceneManager: scenes are names only; loading one in
// Single mode destroys the objects not kept by DontDestroyOnLoad and raises the scene events.
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        private static Scene s_active = new Scene("Start", 0);

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;
        public static event UnityAction<Scene, Scene> activeSceneChanged;

        public static Scene GetActiveScene() { return s_active; }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }

        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            Scene previous = s_active;
            // The index is the previous one plus one, not the index from Unity's build settings.
            Scene next = new Scene(sceneName, previous.buildIndex + 1);
            if (mode == LoadSceneMode.Single)
            {
                EngineLoop.UnloadSceneObjects();
                if (sceneUnloaded != null) sceneUnloaded(previous);
                s_active = next;
                if (activeSceneChanged != null) activeSceneChanged(previous, next);
            }
            if (sceneLoaded != null) sceneLoaded(next, mode);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            // Loads at once and returns a finished operation, unlike Unity.
            LoadScene(sceneName, mode);
            AsyncOperation op = new AsyncOperation();
            op.SetDone();
            return op;
        }
    }
}
