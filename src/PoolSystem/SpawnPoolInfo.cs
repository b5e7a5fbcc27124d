/*
 * Static editor helpers that describe the SpawnPool on the same GameObject as a SpawnPoolInfo.
 * They report its created count, its prefab pool names, and the spawned or despawned instances of
 * each pool as newline-joined text. Each helper calls GetComponent itself rather than reading the
 * pool field.
 */
using System.Collections.Generic;
using UnityEngine;


namespace PoolSystem
{
    /// <summary>
    /// SpawnPoolInfo.cs
    /// 
    /// Spawn Pool Info that is used in SpawnPool Inspector
    /// 
    /// </summary>
    public class SpawnPoolInfo : MonoBehaviour
    {
        /*************** VARIABLES ***************/

        // exposed to editor
        public SpawnPool pool;
        public struct Stats
        {
            public int Created;
        }

        public static SpawnPoolInfo.Stats EditorGetStats(SpawnPoolInfo info)
        {
            SpawnPoolInfo.Stats values;
            // Needs a SpawnPool on the same GameObject.
            SpawnPool pool = info.gameObject.GetComponent<SpawnPool>();
            values.Created = pool.Count;
            return values;
        }

        public static string EditorGetActive(SpawnPoolInfo info)
        {
            List<string> items = new List<string>();
            SpawnPool pool = info.gameObject.GetComponent<SpawnPool>();
            List<PrefabPool> prefabPools = pool.PrefabPools;
            for (int i = 0; i < prefabPools.Count; i++)
            {
                // For each pool in order, writes a name line ending in a colon, then one
                // two-space-indented line per spawned instance.
                items.Add(string.Format("{0}:", prefabPools[i].prefabPoolName));
                List<Transform> spawned = prefabPools[i]._spawned;
                for (int j = 0; j < spawned.Count; j++)
                    items.Add(string.Format("  {0}", spawned[j].name));
            } //end foreach PrefabPool
            // An empty pool list yields an empty string.
            return string.Join("\n", items.ToArray());
        }

        public static string EditorGetPrefab(SpawnPoolInfo info)
        {
            List<string> items = new List<string>();
            SpawnPool pool = info.gameObject.GetComponent<SpawnPool>();
            List<PrefabPool> prefabPools = pool.PrefabPools;
            for (int i = 0; i < prefabPools.Count; i++)
            {
                // Names only, one per line.
                items.Add(string.Format("{0}", prefabPools[i].prefabPoolName));
            } //end foreach PrefabPool
            return string.Join("\n", items.ToArray());
        }
        public static string EditorGetInActive(SpawnPoolInfo info)
        {
            List<string> items = new List<string>();
            SpawnPool pool = info.gameObject.GetComponent<SpawnPool>();
            List<PrefabPool> prefabPools = pool.PrefabPools;
            for (int i = 0; i < prefabPools.Count; i++)
            {
                // Same layout as EditorGetActive, listing despawned instances instead.
                items.Add(string.Format("{0}:", prefabPools[i].prefabPoolName));
                List<Transform> despawned = prefabPools[i]._despawned;
                for (int j = 0; j < despawned.Count; j++)
                    items.Add(string.Format("  {0}", despawned[j].name));
            } //end foreach PrefabPool
            return string.Join("\n", items.ToArray());
        }
    } //end class SpawnPoolInfo
} //end namespace
