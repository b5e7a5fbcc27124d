/*
 * Closes the generic loader component over GameObject and adds nothing to it.
 */
namespace Loaders
{
    using UnityEngine;

    public class AssetRefGameObjectLoaderMono : AssetRefLoaderGenericMono<GameObject>
    {
    }
}
