using Loaders;
using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// The sprite loads of a UI object: Lua loads icons and sprites into its Images through
    /// spriteLoader, and the refs they hold are released with the object.
    /// </summary>
    public class VELNOZOResourceLoader : MonoBehaviour
    {
        public readonly AssetMultiSpriteRefLoader spriteLoader = new AssetMultiSpriteRefLoader();

        void OnDestroy()
        {
            spriteLoader.Dispose();
        }
    }
}
