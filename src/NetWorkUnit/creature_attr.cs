/*
 * Exposes a creature's stats as typed properties over slot-indexed storage inherited from
 * entity_attr. Each getter reads one numbered slot and each setter writes it, through the base
 * GetInt, GetUInt or GetULong and the matching setters, and the class keeps no state of its own.
 * Slots used here run from 7 to 50 and monster_attr continues at 51, so a new property needs an
 * index that none of them holds. Every property is shown by AdvancedInspector and hidden from Lua
 * binding generation.
 */
using System.Security.Cryptography;
using UnityEngine;

namespace NetWorkUnit
{
    public class creature_attr : entity_attr
	{
        /// <summary>
        /// Adds no setup of its own; the slot storage comes entirely from the base constructor.
        /// </summary>
        public creature_attr():base()
        {
        }
        /// <summary>
        /// level is the lowest slot this class reads. Every setter in this class passes false as
        /// the third argument, and a new property should match its neighbours unless the meaning of
        /// that flag is checked first.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
        public int level
        {
            get
            {
                return this.GetInt( 7 );
            }
            set
            {
                this.SetInt( 7 , value, false );
            }
        } 
        /// <summary>
        /// hp is read and written as a 64-bit unsigned value at slot 8, while mp sits at 10. No
        /// property takes slot 9, so leave it free unless it is confirmed how GetULong uses the
        /// slots after 8.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public ulong hp
		{
			get
			{
				return this.GetULong( 8 );
			}
			set
			{	
				this.SetULong( 8, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int mp
		{
			get
			{
				return this.GetInt( 10 );
			}
			set
			{	
				this.SetInt( 10, value, false );
			}
		} 
        /// <summary>
        /// moveSpeed is unsigned, so a negative speed cannot be stored; converting a negative int
        /// into it needs a cast and wraps in an unchecked context, for example -1 becomes
        /// 4294967295.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint moveSpeed
		{
			get
			{
				return this.GetUInt( 11 );
			}
			set
			{	
				this.SetUInt( 11, value, false );
			}
		} 
        /// <summary>
        /// maxHP has the same layout as hp: a 64-bit value at slot 12 with maxMP next at 14,
        /// leaving slot 13 unnamed.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public ulong maxHP
		{
			get
			{
				return this.GetULong( 12 );
			}
			set
			{	
				this.SetULong( 12, value, false );
			}
		} 		
        /// <summary>
        /// maxMP is unsigned while mp is a signed int, so mixing them in C# arithmetic promotes
        /// both to long, and storing the result back into either needs an explicit cast.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint maxMP
		{
			get
			{
				return this.GetUInt( 14 );
			}
			set
			{	
				this.SetUInt( 14, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int attack
		{
			get
			{
				return this.GetInt( 15 );
			}
			set
			{	
				this.SetInt( 15, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int defence
		{
			get
			{
				return this.GetInt( 16 );
			}
			set
			{
				this.SetInt( 16, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int sub_def
		{
			get
			{
				return this.GetInt( 17 );
			}
			set
			{
				this.SetInt( 17, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
        public int critical
		{
			get
			{
				return this.GetInt( 18 );
			}
			set
			{	
				this.SetInt( 18, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int defcritical
		{
			get
			{
				return this.GetInt( 19 );
			}
			set
			{	
				this.SetInt( 19, value, false );
			}
		}        
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int critical_mod
		{
			get
			{
				return this.GetInt( 20 );
			}
			set
			{	
				this.SetInt( 20, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int defcritical_mod
		{
			get
			{
				return this.GetInt( 21 );
			}
			set
			{	
				this.SetInt( 21, value, false );
			}
		}
        /// <summary>
        /// dodgeRate (slot 22) and dodgerate (slot 45) differ only in letter case but are separate
        /// slots, as are hitRate (23) and hitrate (46); pick the one whose index matches the data
        /// being read.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int dodgeRate
		{
            get
            {
                return this.GetInt(22);
            }
            set
            {
                this.SetInt(22, value, false);
            }
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int hitRate
		{
			get
			{
				return this.GetInt( 23 );
			}
			set
			{	
				this.SetInt( 23, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int hp_renew
		{
			get
			{
				return this.GetInt( 24 );
			}
			set
			{
				this.SetInt( 24, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		
		public int mp_renew
		{
			get
			{
				return this.GetInt( 25 );
			}
			set
			{	
				this.SetInt( 25, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int attackSpeed
		{
			get
			{
				return this.GetInt( 26 );
			}
			set
			{	
				this.SetInt( 26, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int parry
		{
			get
			{
				return this.GetInt( 27 );
			}
			set
			{	
				this.SetInt( 27, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int parry_sub
		{
			get
			{
				return this.GetInt( 28 );
			}
			set
			{	
				this.SetInt( 28, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int speed_sub
		{
			get
			{
				return this.GetInt( 29 );
			}
			set
			{	
				this.SetInt( 29, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int speed_sub_def
		{
			get
			{
				return this.GetInt( 30 );
			}
			set
			{	
				this.SetInt( 30, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int immobilize
		{
			get
			{
				return this.GetInt( 31 );
			}
			set
			{	
				this.SetInt( 31, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int immobilize_def
		{
			get
			{
				return this.GetInt( 32 );
			}
			set
			{	
				this.SetInt( 32, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int penetrate
		{
			get
			{
				return this.GetInt( 33 );
			}
			set
			{	
				this.SetInt( 33, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int damage_add
		{
			get
			{
				return this.GetInt( 34 );
			}
			set
			{	
				this.SetInt( 34, value, false );
			}
		}		
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int damage_sub
		{
			get
			{
				return this.GetInt( 35 );
			}
			set
			{	
				this.SetInt( 35, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int damage_rebound
		{
			get
			{
				return this.GetInt( 36 );
			}
			set
			{
				this.SetInt( 36, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int mabi
		{
			get
			{
				return this.GetInt( 37 );
			}
			set
			{	
				this.SetInt( 37, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int mabi_sub
		{
			get
			{
				return this.GetInt( 38 );
			}
			set
			{	
				this.SetInt( 38, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int god_attack
		{
			get
			{
				return this.GetInt( 39 );
			}
			set
			{	
				this.SetInt( 39, value, false );
			}
		}	
        /// <summary>
        /// god_attack at 39 is signed, but god_attack_add and god_defend at 40 and 41 are unsigned,
        /// so they are read with GetUInt and a negative bonus cannot be represented.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint god_attack_add
		{
			get
			{
				return this.GetUInt( 40 );
			}
			set
			{
				this.SetUInt( 40, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint god_defend
		{
			get
			{
				return this.GetUInt( 41 );
			}
			set
			{
				this.SetUInt( 41, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint damage_final_sub
		{
			get
			{
				return this.GetUInt( 42 );
			}
			set
			{	
				this.SetUInt( 42, value, false );
			}
		}
        /// <summary>
        /// criticalrate is unsigned while its counterpart defcriticalrate at 44 is signed, so the
        /// two use different getters and their values cannot be swapped without a cast.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint criticalrate
		{
			get
			{
				return this.GetUInt( 43 );
			}
			set
			{	
				this.SetUInt( 43, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int defcriticalrate
		{
			get
			{
				return this.GetInt( 44 );
			}
			set
			{	
				this.SetInt( 44, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int dodgerate
		{
			get
			{
				return this.GetInt( 45 );
			}
			set
			{	
				this.SetInt( 45, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int hitrate
		{
			get
			{
				return this.GetInt( 46 );
			}
			set
			{	
				this.SetInt( 46, value, false );
			}
		}
        /// <summary>
        /// state and model_info are plain ints stored in slots 47 and 48; nothing here interprets
        /// them, so any meaning comes from the code that reads them.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int state
		{
			get
			{
				return this.GetInt( 47 );
			}
			set
			{	
				this.SetInt( 47, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int model_info
		{
			get
			{
				return this.GetInt( 48 );
			}
			set
			{	
				this.SetInt( 48, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int standPoint
		{
			get
			{
				return this.GetInt( 49 );
			}
			set
			{	
				this.SetInt( 49, value, false );
			}
		}
        /// <summary>
        /// fast_speed at slot 50 is the highest index in this class; monster_attr's first field
        /// takes 51.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int fast_speed
		{
			get
			{
				return this.GetInt( 50 );
			}
			set
			{	
				this.SetInt( 50, value, false );
			}
		}
	}
}
