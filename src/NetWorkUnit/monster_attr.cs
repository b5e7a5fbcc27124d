/*
 * Extends creature_attr with four monster-specific stats stored in slots 51 to 54 of the same
 * inherited storage. They are read and written through the base getters and setters, with false as
 * the third argument, as in creature_attr.
 */
using System.Security.Cryptography;
using UnityEngine;

namespace NetWorkUnit
{
	public class monster_attr : creature_attr
	{
        public monster_attr() : base()
        {
        }
        /// <summary>
        /// Slot 51 follows creature_attr's highest slot, 50, so the two classes never share an
        /// index.
        /// </summary>
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint title
		{
			get
			{
				return this.GetUInt( 51 );
			}
			set
			{	
				this.SetUInt( 51, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public uint pet_type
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
		public int pet_xiuwei
		{
			get
			{
				return this.GetInt( 53 );
			}
			set
			{	
				this.SetInt( 53, value, false );
			}
		} 
        [LuaInterface.NoToLuaAttribute]
        [AdvancedInspector.Inspect]
		public int monster_weapon
		{
			get
			{
				return this.GetInt( 54 );
			}
			set
			{	
				this.SetInt( 54, value, false );
			}
		}
	}
}
