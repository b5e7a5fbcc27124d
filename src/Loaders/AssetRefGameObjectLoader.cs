/*
 * Closes the generic ref loader over GameObject and adds nothing to it.
 */
namespace Loaders
{
    using UnityEngine;

    public class AssetRefGameObjectLoader : AssetRefLoaderGeneric<GameObject>
    {
    }
}
