using System.Collections.Generic;
using ConfigData;
using UnityEngine;

namespace SceneEditor
{
    /// <summary>
    /// One object the scene editor placed: the bundle of its prefab, where it stands, the radius
    /// within which it is shown (0 or less: always), whether a trigger shows it, and the
    /// lightmaps of its renderers by name.
    /// </summary>
    public class SceneObjConfig
    {
        public string name;
        public string assetBundleName;
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 scale = Vector3.one;
        public float activeBoundRadius;
        public bool isTriggerReferenced;
        public Dictionary<string, LightMapConfig> lightMapping;

        /// <summary>
        /// Where the object goes when it is loaded later.
        /// </summary>
        public Transform parent { get; private set; }

        public void SetParent(Transform parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Name, bundle, position, rotation (euler angles), scale, radius, trigger flag, then the
        /// count of lightmapped renderers and for each its name, lightmap index and scale offset.
        /// </summary>
        public static SceneObjConfig Read(RawFile file)
        {
            SceneObjConfig config = new SceneObjConfig();
            config.name = file.ReadString();
            config.assetBundleName = file.ReadString();
            config.position = SESceneData.ReadVector3(file);
            config.rotation = Quaternion.Euler(SESceneData.ReadVector3(file));
            config.scale = SESceneData.ReadVector3(file);
            config.activeBoundRadius = file.ReadFloat();
            config.isTriggerReferenced = file.ReadBool();
            int count = file.ReadInt();
            if (count > 0)
            {
                config.lightMapping = new Dictionary<string, LightMapConfig>();
                for (int i = 0; i < count; i++)
                {
                    string rendererName = file.ReadString();
                    LightMapConfig lightMap = new LightMapConfig();
                    lightMap.lightmapIndex = file.ReadInt();
                    lightMap.lightmapScaleOffset = new Vector4(file.ReadFloat(), file.ReadFloat(), file.ReadFloat(), file.ReadFloat());
                    config.lightMapping[rendererName] = lightMap;
                }
            }
            return config;
        }
    }
}
