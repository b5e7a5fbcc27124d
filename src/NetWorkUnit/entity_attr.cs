/*
 * Keeps an entity's keyed values in the EntityAttribute base, read through named properties, and
 * the values that have no key in plain fields. IsMoving compares the keyed walk target with the
 * keyed position. OnRecycle resets the base storage first and then every plain field, so a reused
 * instance starts empty. The Lua wrapper binds the plain fields and these two methods; the keyed
 * properties carry NoToLua and have no binding there.
 */
using System.Collections.Generic;

namespace NetWorkUnit
{
    /// <summary>
    /// Attribute record every entity has. Keys 0 to 6 hold the config id, the type, the position
    /// and walk target in centimetres and the facing; creature_attr continues at 7. The handle,
    /// owner, name, look, drop values and buffs are carried beside the keys.
    /// </summary>
    public class entity_attr : EntityAttribute
    {
        /// <summary>
        /// Both are 64-bit; the Lua wrapper moves them as int64 values, not as plain Lua numbers.
        /// </summary>
        public long handle;
        public long owner;
        /// <summary>
        /// Starts as, and is reset to, the empty string, so reading it before any assignment gives
        /// "" rather than null.
        /// </summary>
        public string name = string.Empty;
        public int drop_count;
        public int drop_money_id;
        public int drop_monster_id;
        public int human_monster_vocation;
        public int human_monster_hair;
        public int human_monster_wing;
        public int human_monster_weapon;
        public int body;
        public int icon;
        public int movetype;
        public uint npc_func;
        public int entity_ai_state;
        /// <summary>
        /// Each entity gets its own list at construction; set_buffs from Lua can replace it with
        /// another list, which both sides then share.
        /// </summary>
        public List<otherPlayerbufferStruct> buffs = new List<otherPlayerbufferStruct>();

        public entity_attr() : base()
        {
        }

        /// <summary>
        /// Keeps the property out of the Lua binding: the entity_attr wrapper lists no type, id, x,
        /// y, tx, ty or dir.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        public int type
        {
            get
            {
                return this.GetInt(1);
            }
            set
            {
                this.SetInt(1, value, false);
            }
        }
        [LuaInterface.NoToLuaAttribute]
        public int id
        {
            get
            {
                return this.GetInt(0);
            }
            set
            {
                this.SetInt(0, value, false);
            }
        }
        /// <summary>
        /// Keys 2 and 3 hold the position and keys 4 and 5 the walk target; IsMoving compares them
        /// pair by pair.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        public int x
        {
            get
            {
                return this.GetInt(2);
            }
            set
            {
                this.SetInt(2, value, false);
            }
        }
        [LuaInterface.NoToLuaAttribute]
        public int y
        {
            get
            {
                return this.GetInt(3);
            }
            set
            {
                this.SetInt(3, value, false);
            }
        }
        [LuaInterface.NoToLuaAttribute]
        public int tx
        {
            get
            {
                return this.GetInt(4);
            }
            set
            {
                this.SetInt(4, value, false);
            }
        }
        [LuaInterface.NoToLuaAttribute]
        public int ty
        {
            get
            {
                return this.GetInt(5);
            }
            set
            {
                this.SetInt(5, value, false);
            }
        }
        [LuaInterface.NoToLuaAttribute]
        public int dir
        {
            get
            {
                return this.GetInt(6);
            }
            set
            {
                this.SetInt(6, value, false);
            }
        }

        /// <summary>
        /// The server a player comes from, at ConfigData.EntityAttributeType.ServerID.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        public int serverid
        {
            get
            {
                // Unlike keys 0 to 6, this slot is not a literal; the key number comes from
                // ConfigData.
                return this.GetInt(ConfigData.EntityAttributeType.ServerID);
            }
            set
            {
                this.SetInt(ConfigData.EntityAttributeType.ServerID, value, false);
            }
        }

        /// <summary>
        /// The name colour of a pet, at monster_def.P_PET_COLOR.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        public uint namecolor
        {
            get
            {
                // Read and written unsigned, at key 55, the slot after the monster keys.
                return this.GetUInt((int)monster_def.P_PET_COLOR);
            }
            set
            {
                this.SetUInt((int)monster_def.P_PET_COLOR, value, false);
            }
        }

        /// <summary>
        /// An entity is walking while its target differs from its position.
        /// </summary>
        public bool IsMoving()
        {
            // Either axis is enough: x=120, y=80, tx=120, ty=80 gives false; with tx=200 it gives
            // true.
            return tx != x || ty != y;
        }

        public override void OnRecycle()
        {
            // Base storage is reset first; each plain field then goes back to its declared start
            // value.
            base.OnRecycle();
            handle = 0;
            owner = 0;
            name = string.Empty;
            drop_count = 0;
            drop_money_id = 0;
            drop_monster_id = 0;
            human_monster_vocation = 0;
            human_monster_hair = 0;
            human_monster_wing = 0;
            human_monster_weapon = 0;
            body = 0;
            icon = 0;
            movetype = 0;
            npc_func = 0;
            entity_ai_state = 0;
            // Clearing rather than reassigning keeps the current list object for reuse, even one
            // set from Lua, so whoever still holds it sees it emptied.
            buffs.Clear();
        }
    }
}
