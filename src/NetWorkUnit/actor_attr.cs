/*
 * Presents a player character's numeric attributes as typed properties over the key-indexed
 * storage inherited from creature_attr. Every getter reads one literal key through GetUInt, GetInt
 * or GetULong, and every setter writes that same key through the matching setter with false as the
 * third argument. The class therefore keeps no fields of its own, and all state lives in the base
 * store. The key literal in each accessor pair is the only link between a property name and its
 * stored value. Each accessor touches only its own key, so properties can be read and written in
 * any order.
 */
using System.Security.Cryptography;
using UnityEngine;

namespace NetWorkUnit
{
	/// <summary>
	/// Player-character record. It extends creature_attr with keys 51 to 104. Note that keys 51 to
	/// 54 overlap monster_attr's keys with different meanings.
	/// </summary>
	public class actor_attr : creature_attr
	{
        /// <summary>
        /// Adds no setup of its own. The storage the properties use comes from the creature_attr
        /// constructor, which runs before this body.
        /// </summary>
        public actor_attr() : base()
        {
        }
        /// <summary>
        /// Every property in this class carries this same NoToLua and Inspect pair, so a new
        /// property should copy both to be handled like its neighbours.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint weapon
		{
			get
			{
				// Key 51 is the only tie between weapon and its stored value. Changing the literal
				// points the property at another attribute without any compile error.
				return this.GetUInt( 51 );
			}
			set
			{	
				// The setter's key must equal the getter's. If the two drift apart, a value set
				// here is never seen by the next read.
				this.SetUInt( 51, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint mount
		{
			get
			{
				return this.GetUInt( 52 );
			}
			set
			{	
				this.SetUInt( 52, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint hair
		{
			get
			{
				return this.GetUInt( 53 );
			}
			set
			{	
				this.SetUInt( 53, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint pkMode
		{
			get
			{
				// pkMode is a uint at key 54, a different key from pkValue, which is a signed int
				// at key 100. Code reading one does not see the other.
				return this.GetUInt( 54 );
			}
			set
			{	
				this.SetUInt( 54, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint strongEffect
		{
			get
			{
				return this.GetUInt( 55 );
			}
			set
			{	
				this.SetUInt( 55, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint wing
		{
			get
			{
				return this.GetUInt( 56 );
			}
			set
			{	
				this.SetUInt( 56, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint gem
		{
			get
			{
				return this.GetUInt( 57 );
			}
			set
			{	
				this.SetUInt( 57, value, false );
			}
		}
        /// <summary>
        /// hpStore is a ulong at key 58, and mpStore follows at 60. The gap suggests the 64-bit
        /// value takes keys 58 and 59, so key 59 must stay free.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public ulong hpStore
		{
			get
			{
				// hpStore is read through GetULong while mpStore uses GetUInt, so hpStore can hold
				// values above uint.MaxValue. Assigning it to mpStore needs an explicit cast,
				// which drops the upper 32 bits.
				return this.GetULong( 58 );
			}
			set
			{	
				// SetULong matches the getter's GetULong, so the full 64-bit value written here is
				// the one the next read asks for.
				this.SetULong( 58, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint mpStore
		{
			get
			{
				return this.GetUInt( 60 );
			}
			set
			{	
				this.SetUInt( 60, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int sex
		{
			get
			{
				// sex and job use signed GetInt and SetInt while most neighbours use uint, so
				// these two properties accept negative values such as -1 at the property level.
				return this.GetInt( 61 );
			}
			set
			{	
				this.SetInt( 61, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int job
		{
			get
			{
				return this.GetInt( 62 );
			}
			set
			{	
				this.SetInt( 62, value, false );
			}
		}
        /// <summary>
        /// exp is a ulong at key 63, and bagVolumn follows at 65. Key 64 appears to hold the upper
        /// half of exp.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public ulong exp
		{
			get
			{
				return this.GetULong( 63 );
			}
			set
			{	
				// exp takes the whole ulong, so a value like 5000000000, above the uint.MaxValue
				// of 4294967295, is passed on unchanged rather than truncated at this layer.
				this.SetULong( 63, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint bagVolumn
		{
			get
			{
				return this.GetUInt( 65 );
			}
			set
			{	
				this.SetUInt( 65, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint weekCharm
		{
			get
			{
				return this.GetUInt( 66 );
			}
			set
			{	
				this.SetUInt( 66, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint charm
		{
			get
			{
				return this.GetUInt( 67 );
			}
			set
			{	
				this.SetUInt( 67, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint guildId
		{
			get
			{
				return this.GetUInt( 68 );
			}
			set
			{	
				this.SetUInt( 68, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint teamId
		{
			get
			{
				return this.GetUInt( 69 );
			}
			set
			{	
				this.SetUInt( 69, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint socialMask
		{
			get
			{
				return this.GetUInt( 70 );
			}
			set
			{	
				this.SetUInt( 70, value, false );
			}
		}
        /// <summary>
        /// The property name stands as written and is part of the member's identity. Renaming it
        /// breaks anything that refers to it by name, including inspector bindings.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint 跳跃值
		{
			get
			{
				// The getter reads key 71 exactly like its uint neighbours. Only the property's
				// name sets it apart, not how its value is stored.
				return this.GetUInt( 71 );
			}
			set
			{	
				this.SetUInt( 71, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint sysOpenState
		{
			get
			{
				return this.GetUInt( 72 );
			}
			set
			{	
				this.SetUInt( 72, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint storeVolume
		{
			get
			{
				return this.GetUInt( 73 );
			}
			set
			{	
				this.SetUInt( 73, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint anger
		{
			get
			{
				return this.GetUInt( 74 );
			}
			set
			{	
				this.SetUInt( 74, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint qqVIP
		{
			get
			{
				return this.GetUInt( 75 );
			}
			set
			{	
				this.SetUInt( 75, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint recharge
		{
			get
			{
				return this.GetUInt( 76 );
			}
			set
			{	
				this.SetUInt( 76, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint actorState
		{
			get
			{
				return this.GetUInt( 77 );
			}
			set
			{	
				this.SetUInt( 77, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint hunQi
		{
			get
			{
				return this.GetUInt( 78 );
			}
			set
			{	
				this.SetUInt( 78, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint camp
		{
			get
			{
				return this.GetUInt( 79 );
			}
			set
			{	
				this.SetUInt( 79, value, false );
			}
		}
        /// <summary>
        /// bind_coin is a ulong at key 80, and coin follows at 82. Key 81 appears to belong to
        /// bind_coin's upper half.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public ulong bind_coin
		{
			get
			{
				// Adding bind_coin and coin in C# yields a ulong, so storing such a sum back into
				// coin needs a cast that can lose the upper bits.
				return this.GetULong( 80 );
			}
			set
			{	
				this.SetULong( 80, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint coin
		{
			get
			{
				// coin is a 32-bit uint at key 82 even though bind_coin beside it is 64-bit, so
				// its range stops at 4294967295.
				return this.GetUInt( 82 );
			}
			set
			{	
				this.SetUInt( 82, value, false );
			}
		}  
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint bind_yb
		{
			get
			{
				return this.GetUInt( 83 );
			}
			set
			{	
				this.SetUInt( 83, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint yb
		{
			get
			{
				// bind_yb, yb and give_yb sit at adjacent keys 83, 84 and 85, and each is read as
				// a single uint with no gap between them.
				return this.GetUInt( 84 );
			}
			set
			{	
				this.SetUInt( 84, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint give_yb
		{
			get
			{
				return this.GetUInt( 85 );
			}
			set
			{	
				this.SetUInt( 85, value, false );
			}
		}        
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint fightValue
		{
			get
			{
				// fightValue and equip_score at keys 86 and 87 are separate stored values. Nothing
				// in this class derives one from the other or from any other attribute.
				return this.GetUInt( 86 );
			}
			set
			{	
				this.SetUInt( 86, value, false );
			}
		}
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint equip_score
		{
			get
			{
				return this.GetUInt( 87 );
			}
			set
			{	
				this.SetUInt( 87, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint gold_drop
		{
			get
			{
				return this.GetUInt( 88 );
			}
			set
			{	
				this.SetUInt( 88, value, false );
			}
		} 

        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint bs_damage_add
		{
			get
			{
				return this.GetUInt( 89 );
			}
			set
			{	
				this.SetUInt( 89, value, false );
			}
		}                
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint bs_damage_sub
		{
			get
			{
				return this.GetUInt( 90 );
			}
			set
			{	
				this.SetUInt( 90, value, false );
			}
		}
		
        /// <summary>
        /// From key 91 onward the properties are written in a different spacing style, but they
        /// follow the same key-per-property rule. The numbering stays contiguous through 104.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int lunwu_point 
		{
			get
			{
				// Keys 91 to 95 are signed int, so these values can be negative at the property
				// level, unlike the uint run before key 91.
				return this.GetInt( 91 );
			}
			set
			{
				this.SetInt( 91 , value, false );
			}
		}
		
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int title_id 
		{
			get
			{
				return this.GetInt( 92 );
			}
			set
			{
				this.SetInt( 92 , value, false );
			}
		}
		
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int changeModelId 
		{
			get
			{
				return this.GetInt( 93 );
			}
			set
			{
				this.SetInt( 93 , value, false );
			}
		}
		
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int showInfo
		{
			get
			{
				return this.GetInt( 94 );
			}
			set
			{
				this.SetInt( 94 , value, false );
			}
		}
		
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int bianShenDefend
		{
			get
			{
				return this.GetInt( 95 );
			}
			set
			{
				this.SetInt( 95 , value, false );
			}
		}
		
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint zhuoYueRate
		{
			get
			{
				// Keys 96 to 99 switch back to uint inside the otherwise signed run from 91 to
				// 104. The property type, not the key position, decides which Get and Set pair is
				// used.
				return this.GetUInt( 96 );
			}
			set
			{
				this.SetUInt( 96 , value, false );
			}
		}
		
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint defZhuoYueRate
		{
			get
			{
				return this.GetUInt( 97 );
			}
			set
			{
				this.SetUInt( 97 , value, false );
			}
		}
		
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint zhuoYueDamage
		{
			get
			{
				return this.GetUInt( 98 );
			}
			set
			{
				this.SetUInt( 98 , value, false );
			}
		}
		
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint defZhuoYueDamage
		{
			get
			{
				return this.GetUInt( 99 );
			}
			set
			{
				this.SetUInt( 99 , value, false );
			}
		}
		
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int pkValue
		{
			get
			{
				// pkValue is read with GetInt at key 100, and this getter applies no clamp, so a
				// negative stored value comes back as negative.
				return this.GetInt( 100 );
			}
			set
			{
				this.SetInt( 100 , value, false );
			}
		}
		
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int zhanShenPoint
		{
			get
			{
				return this.GetInt( 101 );
			}
			set
			{
				this.SetInt( 101 , value, false );
			}
		}
		
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int vipActive
		{
			get
			{
				return this.GetInt( 102 );
			}
			set
			{
				this.SetInt( 102 , value, false );
			}
		}
		
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int juexingHuaxingPhase
		{
			get
			{
				return this.GetInt( 103 );
			}
			set
			{
				this.SetInt( 103 , value, false );
			}
		}
		
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int lilianLevel
		{
			get
			{
				return this.GetInt( 104 );
			}
			set
			{
				// Key 104 is the highest key used in this class, so a new property given a key
				// above 104 does not collide with any accessor here.
				this.SetInt( 104 , value, false );
			}
		}
	}
}
