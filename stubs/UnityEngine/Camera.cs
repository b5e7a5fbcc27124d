// Stand-in for UnityEngine.Camera: no rendering; Camera.main is the first enabled, active camera
// tagged "MainCamera".
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        internal static readonly List<Camera> s_all = new List<Camera>();

        public Camera()
        {
            s_all.Add(this);
        }

        public static Camera main
        {
            get
            {
                foreach (Camera c in s_all.ToArray())
                {
                    if (c.m_destroyed) { s_all.Remove(c); continue; }
                    if (c.isActiveAndEnabled && c.CompareTag("MainCamera")) return c;
                }
                return null;
            }
        }

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public Color backgroundColor { get; set; }
        public RenderTexture targetTexture { get; set; }
    }
}
