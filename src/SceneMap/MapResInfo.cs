using System.Collections;
using UnityEngine;

namespace SceneMap
{
    /// <summary>
    /// The map scene's resource node, found by its tag once the scene is in. Its child maps are
    /// prefabs instantiated under it, one a frame; IsDone tells they all are.
    /// </summary>
    public class MapResInfo : MonoBehaviour
    {
        public GameObject[] childMaps = new GameObject[0];

        public bool IsDone { get; private set; }

        void Awake()
        {
            IsDone = childMaps.Length == 0;
        }

        public IEnumerator LoadChildMap()
        {
            for (int i = 0; i < childMaps.Length; i++)
            {
                if (childMaps[i] != null)
                {
                    Instantiate(childMaps[i], transform, false);
                }
                yield return null;
            }
            IsDone = true;
        }
    }
}
