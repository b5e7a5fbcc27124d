// Stand-in for UnityEngine.Experimental.Director.DirectorPlayer (registered for Lua by LuaBinder).
namespace UnityEngine.Experimental.Director
{
    public class DirectorPlayer : Behaviour
    {
    }
}
