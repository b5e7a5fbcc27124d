using UnityEngine;

namespace ActorSystem
{
    /// <summary>
    /// Camera on an actor that draws it into a render texture, for showing the model in the UI.
    /// </summary>
    public class FollowCamera : MonoBehaviour
    {
        private Camera m_camera;

        void Awake()
        {
            m_camera = gameObject.AddComponent<Camera>();
            m_camera.cullingMask = 1 << SceneDefault.LAYER_3DGUI;
        }

        public void EnableCamera(bool enable)
        {
            m_camera.enabled = enable;
        }

        public void SetRendertexture(RenderTexture render)
        {
            m_camera.targetTexture = render;
        }
    }
}
