using UnityEngine;

namespace UnityCommon
{
    /// <summary>
    /// Makes and destroys the copies of prefabs.
    /// </summary>
    public static class CloneUtility
    {
        public static GameObject CloneGameObject(GameObject prefab)
        {
            return Object.Instantiate(prefab);
        }

        /// <summary>
        /// The copy stands at the given world position and rotation under the parent.
        /// </summary>
        public static GameObject CloneGameObject(GameObject prefab, Vector3 position, Quaternion rotation, Transform parent)
        {
            GameObject go = Object.Instantiate(prefab, position, rotation);
            go.transform.SetParent(parent, true);
            return go;
        }

        public static void DestoryGameObject(GameObject go)
        {
            Object.Destroy(go);
        }
    }
}
