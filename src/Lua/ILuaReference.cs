using LuaInterface;

namespace Lua
{
    /// <summary>
    /// A C# side that talks to Lua through a state it is handed: AttachLuaReference gives it the
    /// state, DestroyLuaReference makes it let go of everything it holds from that state.
    /// </summary>
    public interface ILuaReference
    {
        void AttachLuaReference(LuaState state);

        void DestroyLuaReference();
    }
}
