using ConfigData;

namespace SceneMap
{
    /// <summary>
    /// A map's config asset: the scene's name, the bundle holding the scene and the navigation
    /// data's name, read in that order.
    /// </summary>
    public class MapConfig
    {
        public string name;
        public string assetBundleName;
        public string navConfig;

        public bool Read(RawFile file)
        {
            name = file.ReadString();
            assetBundleName = file.ReadString();
            navConfig = file.ReadString();
            return true;
        }
    }
}
