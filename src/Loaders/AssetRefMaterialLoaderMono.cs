/*
 * Closes the generic loader component over Material and adds nothing to it.
 */
namespace Loaders
{
    using UnityEngine;

    public class AssetRefMaterialLoaderMono : AssetRefLoaderGenericMono<Material>
    {
    }
}
