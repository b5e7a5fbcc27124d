// Stand-in for UnityEngine.EventSystems.EventTrigger (registered for Lua by LuaBinder).
namespace UnityEngine.EventSystems
{
    public class EventTrigger : MonoBehaviour
    {
    }
}
