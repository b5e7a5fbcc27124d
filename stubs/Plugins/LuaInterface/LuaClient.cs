// Stand-in for tolua's LuaClient (LuaInterface): answers the main Lua state.
namespace LuaInterface
{
    public class LuaClient
    {
        /// <summary>The first LuaState created and not yet disposed.</summary>
        public static LuaState GetMainState()
        {
            return LuaState.mainState;
        }
    }
}
