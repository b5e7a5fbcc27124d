// Stand-in for UnityEngine.EventSystems.PointerEventData: the pointer press or release the event
// system hands a handler, with its screen position.
namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position;
    }
}
