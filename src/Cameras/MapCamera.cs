using DG.Tweening;
using UnityEngine;

namespace Cameras
{
    /// <summary>
    /// The scene's main camera rig. It keeps its default offset from the followed target, and
    /// RestoreDefaultCameraParams and ResetCameraPositionNow put it back there at once.
    /// </summary>
    [RequireComponent(typeof(Camera))]
    public class MapCamera : MonoBehaviour, IMapCameraRoot
    {
        public static MapCamera Instance { get; private set; }

        /// <summary>The transform the camera follows.</summary>
        public Transform target;

        public bool SupportBeautify { get; set; }

        private Vector3 m_defaultOffset;
        private Quaternion m_defaultRotation;

        public Camera mapCamera
        {
            get { return GetComponent<Camera>(); }
        }

        void Awake()
        {
            Instance = this;
            m_defaultOffset = target != null ? transform.position - target.position : transform.position;
            m_defaultRotation = transform.rotation;
        }

        void OnDestroy()
        {
            if (Instance == this)
            {
                Instance = null;
            }
        }

        void LateUpdate()
        {
            if (target != null)
            {
                transform.position = target.position + m_defaultOffset;
            }
        }

        /// <summary>
        /// Back to the default offset and rotation. Only the default parameters (id 0) exist, and
        /// the move is at once whatever the ease.
        /// </summary>
        public void RestoreDefaultCameraParams(int paramId, Ease ease)
        {
            transform.rotation = m_defaultRotation;
            ResetCameraPositionNow();
        }

        public void ResetCameraPositionNow()
        {
            transform.position = target != null ? target.position + m_defaultOffset : m_defaultOffset;
        }

        /// <summary>
        /// The switch effect is a screen effect the renderer draws; nothing here draws it.
        /// </summary>
        public void EnableSwitchSceneEffect()
        {
        }
    }
}
