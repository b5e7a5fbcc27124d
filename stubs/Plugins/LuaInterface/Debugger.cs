// Stand-in for tolua's LuaInterface.Debugger: its log goes to the engine console.
namespace LuaInterface
{
    public static class Debugger
    {
        public static void Log(string str, object arg0)
        {
            UnityEngine.Debug.Log(string.Format(str, arg0));
        }
    }
}
