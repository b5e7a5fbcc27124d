/*
 * Closes the generic ref loader over Material and adds nothing to it.
 */
namespace Loaders
{
    using UnityEngine;

    public class AssetRefMaterialLoader : AssetRefLoaderGeneric<Material>
    {
    }
}
