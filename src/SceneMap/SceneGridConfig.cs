using System.Collections.Generic;
using ConfigData;
using UnityCommon;

namespace SceneMap
{
    /// <summary>
    /// The navigation grid data of each map, read once from config/grid/&lt;map name&gt;.data in the
    /// config folder; null for a map without one.
    /// </summary>
    public class SceneGridConfig : Singleton<SceneGridConfig>
    {
        private Dictionary<string, byte[]> m_gridData = new Dictionary<string, byte[]>();

        public byte[] GetGridData(string mapName)
        {
            byte[] data;
            if (!m_gridData.TryGetValue(mapName, out data))
            {
                data = DataLoader.ReadData("config/grid/" + mapName);
                m_gridData.Add(mapName, data);
            }
            return data;
        }
    }
}
