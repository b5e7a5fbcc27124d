// Stand-in for UnityEngine.Resources: there are no built-in assets, so loads find nothing.
namespace UnityEngine
{
    /// <summary>
    /// Loads always give null in this stub, and UnloadUnusedAssets only forces a garbage collection
    /// and returns an operation that is already done, where Unity's unload finishes later.
    /// </summary>
    public static class Resources
    {
        public static AsyncOperation UnloadUnusedAssets()
        {
            System.GC.Collect();
            AsyncOperation op = new AsyncOperation();
            op.SetDone();
            return op;
        }

        public static Object Load(string path) { return null; }

        public static T Load<T>(string path) where T : Object { return null; }

        public static Object Load(string path, System.Type systemTypeInstance) { return null; }

        public static void UnloadAsset(Object assetToUnload) { }
    }
}
