// Stand-in for UnityEngine.Canvas: nothing is drawn; it keeps its render mode and camera.
namespace UnityEngine
{
    public sealed class Canvas : Behaviour
    {
        public RenderMode renderMode { get; set; }

        public Camera worldCamera { get; set; }
    }
}
