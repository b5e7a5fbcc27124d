// Stand-in for UnityEngine.EventSystems.IPointerDownHandler: a component told when a pointer is
// pressed on it.
namespace UnityEngine.EventSystems
{
    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }
}
