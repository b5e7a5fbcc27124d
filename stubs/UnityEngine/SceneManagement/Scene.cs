// Stand-in for UnityEngine.SceneManagement.Scene.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal Scene(string name, int buildIndex) { this.name = name; this.buildIndex = buildIndex; }

        public string name { get; private set; }

        public int buildIndex { get; private set; }

        public bool IsValid() { return name != null; }

        /// <summary>
        /// Named means loaded here; Unity tracks loading separately.
        /// </summary>
        public bool isLoaded { get { return name != null; } }
    }
}
