// Stand-in for UnityEngine.EventSystems.IPointerUpHandler: a component told when a pointer
// pressed on it is released.
namespace UnityEngine.EventSystems
{
    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}
