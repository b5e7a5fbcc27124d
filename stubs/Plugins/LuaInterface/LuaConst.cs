// Stand-in for tolua's LuaConst: the Lua folders and the debugger switch, set by the player. Like
// tolua's, it is in the global namespace, where MainEntry names it.
public static class LuaConst
{
    /// <summary>Folder that DoFile and require search for Lua files.</summary>
    public static string luaDir = null;
    public static string zbsDir = null;
    public static bool openLuaDebugger = false;
}
