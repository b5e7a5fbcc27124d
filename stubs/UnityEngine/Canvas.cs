// Stand-in for UnityEngine.Canvas: nothing is drawn; it keeps its render mode, camera and sorting.
namespace UnityEngine
{
    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();

        public RenderMode renderMode { get; set; }

        public Camera worldCamera { get; set; }

        public int sortingOrder { get; set; }

        public string sortingLayerName { get; set; } = "Default";
    }
}
