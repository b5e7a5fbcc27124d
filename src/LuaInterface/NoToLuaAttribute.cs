/*
 * Declares marker attributes with no behaviour of their own. NoToLuaAttribute carries a Bridge
 * flag, and LuaRenameAttribute carries a Name that defaults to null and may only be placed on
 * methods.
 */
namespace LuaInterface {
    using System;

    public class NoToLuaAttribute : Attribute {
        public bool Bridge;

        public NoToLuaAttribute() {
        }
    }

    public class UseDefinedAttribute : Attribute {
        public UseDefinedAttribute() {
        }
    }

    public class OverrideDefinedAttribute : Attribute {
        public OverrideDefinedAttribute() {
        }
    }

    public sealed class LuaByteBufferAttribute : Attribute {
        public LuaByteBufferAttribute() {}
    }

    [System.AttributeUsage(System.AttributeTargets.Method)]
    public sealed class LuaRenameAttribute : Attribute {
        public string Name = null;

        public LuaRenameAttribute() {
        }
    }
}
