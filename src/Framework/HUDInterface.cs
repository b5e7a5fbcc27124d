/*
 * Holds the HUD display settings: a per-entity-type option table that is loaded lazily, and two
 * global flags that say when names and HP bars are shown. ChangeHUDOption edits one row of that
 * table and then asks the entity manager to redraw the HUD for that entity type.
 */
using ConfigData;

namespace Framework
{
    public static class HUDInterface
    {
        static RawDataIntDictionary<entity_hud_option> _mEntity_hud_option;
        [LuaInterface.NoToLuaAttribute]
        public static RawDataIntDictionary<entity_hud_option> GetOption()
        {
            // The table is built and fully read on the first call only. Every later call returns
            // the same cached instance, so edits made through ChangeHUDOption last until the
            // application exits.
            if(_mEntity_hud_option==null)
            {
                _mEntity_hud_option = entity_hud_option.CreateRawDataIntDictionary();
                _mEntity_hud_option.ReadAll();
            }
            return _mEntity_hud_option;
        }

        public static void ChangeHUDOption(int entityType, int hp_flag, int name_flag, bool overriding)
        {
            var options = GetOption();
            var o = options.Get(entityType, true);
            o.hp_flag = hp_flag;
            o.name_flag = name_flag;
            o.overriding = overriding;

            // The refresh runs after all three fields are written, so entities of this type redraw
            // with the complete new option.
            GameLogic.EntityManager.Instance.RefreshHUDDisplay(entityType);
        }

        static eHUD_DisplayFlag mHUD_Name_DisplayFlag = eHUD_DisplayFlag.eOnSelect;
        [LuaInterface.NoToLuaAttribute]
        public static eHUD_DisplayFlag HUD_Name_DisplayFlag
        {
            get { return mHUD_Name_DisplayFlag; }
            set { mHUD_Name_DisplayFlag = value; }
        }

        static eHUD_DisplayFlag mHUD_HP_DisplayFlag = eHUD_DisplayFlag.eOnSelect_OnHarm;

        [LuaInterface.NoToLuaAttribute]
        public static eHUD_DisplayFlag HUD_HP_DisplayFlag
        {
            get { return mHUD_HP_DisplayFlag; }
            set { mHUD_HP_DisplayFlag = value; }
        }
    }
}
