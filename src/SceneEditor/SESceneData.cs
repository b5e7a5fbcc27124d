using System.Collections.Generic;
using ConfigData;
using UnityEngine;

namespace SceneEditor
{
    /// <summary>
    /// The scene editor's data of a scene: the bundles of its client triggers and selective
    /// obstacles, its map, effect and sound objects, and its trigger rectangles by id.
    /// </summary>
    public class SESceneData
    {
        public string clientTriggerAssetbundleName;
        public string selectiveObstacleAssetbundleName;
        public List<SceneObjConfig> SceneChunkList;
        public List<SceneObjConfig> SceneEffectList;
        public List<SceneObjConfig> SceneAudioList;
        public Dictionary<int, SETriggerRectData> triggetRects = new Dictionary<int, SETriggerRectData>();

        /// <summary>
        /// The two bundle names, the three object lists (each a count, then the objects), then
        /// the count of trigger rectangles and the rectangles.
        /// </summary>
        public static SESceneData LoadFromBytes(TextAsset asset)
        {
            RawFile file = new RawFile();
            file.ReadFromBytes(asset.bytes);
            SESceneData data = new SESceneData();
            data.clientTriggerAssetbundleName = file.ReadString();
            data.selectiveObstacleAssetbundleName = file.ReadString();
            data.SceneChunkList = ReadObjects(file);
            data.SceneEffectList = ReadObjects(file);
            data.SceneAudioList = ReadObjects(file);
            int count = file.ReadInt();
            for (int i = 0; i < count; i++)
            {
                SETriggerRectData rect = SETriggerRectData.Read(file);
                data.triggetRects[rect.id] = rect;
            }
            return data;
        }

        internal static Vector3 ReadVector3(RawFile file)
        {
            return new Vector3(file.ReadFloat(), file.ReadFloat(), file.ReadFloat());
        }

        private static List<SceneObjConfig> ReadObjects(RawFile file)
        {
            int count = file.ReadInt();
            List<SceneObjConfig> list = new List<SceneObjConfig>(count);
            for (int i = 0; i < count; i++)
            {
                list.Add(SceneObjConfig.Read(file));
            }
            return list;
        }
    }
}
