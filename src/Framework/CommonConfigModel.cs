/*
 * Backs the static lookups below with tables held in static fields for the rest of the run;
 * nothing here clears or reloads them, so later calls see the rows read the first time.
 * GetDropOutfitConfig chains two tables, taking the item's row from itemlookup and its type as the
 * key into the drop outfit table. GetPath keeps a second cache of built PathInfomation objects, so
 * a path's points are turned into an object only once.
 */
using System.Collections.Generic;
using ConfigData;

namespace Framework
{
    /// <summary>
    /// Lookups in the shared config tables; each table is opened on its first lookup. The drop
    /// outfit table's rows are drop kinds: an item's under its kind (itemlookup's type), money's
    /// under the negated money id.
    /// </summary>
    public static class CommonConfigModel
    {
        private static RawDataIntDictionary<dropobject_outfit_config> s_dropOutfitConfig;
        private static RawDataIntDictionary<itemlookup> s_itemLookup;
        private static RawDataDictionary<string, shaderconfig> s_shaderConfig;
        private static RawDataIntDictionary<entityscriptoptions> s_entityScriptOptions;
        private static RawDataIntDictionary<entity_attr_desc> s_entityAttrDesc;
        private static RawDataIntDictionary<pathconfig> s_pathConfig;
        private static RawDataIntDictionary<common_config> s_commonConfig;
        /// <summary>
        /// Keyed by pathconfig id. Only ids with a row that has points are stored, so an id without
        /// one is looked up in the table again on every call.
        /// </summary>
        private static Dictionary<int, PathInfomation> s_paths = new Dictionary<int, PathInfomation>();

        /// <summary>
        /// The shared settings: row 0 of common_config.
        /// </summary>
        public static common_config GetConfig(bool warning)
        {
            if (s_commonConfig == null)
                s_commonConfig = common_config.CreateRawDataIntDictionary(null);
            // The caller's warning flag is handed to Get unchanged; the other integer lookups here
            // always pass true.
            return s_commonConfig.Get(0, warning);
        }

        public static dropobject_outfit_config GetDropOutfitConfig(int id)
        {
            itemlookup item = GetItemLookup(id);
            // Item 1001 with type 3 gives drop outfit row 3. An unknown item gives null without
            // opening the drop table.
            return item != null ? GetDropMoneyOutfitConfig(item.type) : null;
        }

        public static dropobject_outfit_config GetDropMoneyOutfitConfig(int id)
        {
            if (s_dropOutfitConfig == null)
                s_dropOutfitConfig = dropobject_outfit_config.CreateRawDataIntDictionary(null);
            // For money the caller passes the key already negated; money id 2 reads row -2.
            return s_dropOutfitConfig.Get(id, true);
        }

        public static itemlookup GetItemLookup(int id)
        {
            if (s_itemLookup == null)
                s_itemLookup = itemlookup.CreateRawDataIntDictionary(null);
            return s_itemLookup.Get(id, true);
        }

        public static shaderconfig GetShader(string id, bool warning)
        {
            if (s_shaderConfig == null)
                s_shaderConfig = shaderconfig.CreateRawDataDictionary(null);
            // The only lookup keyed by a string, and with GetConfig one of two that let the caller
            // set warning.
            return s_shaderConfig.Get(id, warning);
        }

        public static entityscriptoptions GetEntityscriptoptions(int id)
        {
            if (s_entityScriptOptions == null)
                s_entityScriptOptions = entityscriptoptions.CreateRawDataIntDictionary(null);
            return s_entityScriptOptions.Get(id, true);
        }

        public static entity_attr_desc GetEntity_attr_desc(int id)
        {
            if (s_entityAttrDesc == null)
                s_entityAttrDesc = entity_attr_desc.CreateRawDataIntDictionary(null);
            return s_entityAttrDesc.Get(id, true);
        }

        /// <summary>
        /// A path is built once from its row and kept; an id without a row gives null.
        /// </summary>
        public static PathInfomation GetPath(int id)
        {
            PathInfomation path;
            // The cache is checked before the table is opened, so a path already built needs no
            // table at all.
            if (s_paths.TryGetValue(id, out path))
                return path;
            if (s_pathConfig == null)
                s_pathConfig = pathconfig.CreateRawDataIntDictionary(null);
            pathconfig config = s_pathConfig.Get(id, true);
            // A row without points is treated like a missing row and is not cached.
            if (config == null || config.points == null)
                return null;
            path = new PathInfomation(config.points);
            s_paths[id] = path;
            return path;
        }
    }
}
