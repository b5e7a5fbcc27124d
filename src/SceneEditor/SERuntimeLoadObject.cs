using Loaders;
using UnityEngine;

namespace SceneEditor
{
    /// <summary>
    /// On a scene object loaded from a bundle: holds the bundle's asset ref while the object
    /// lives.
    /// </summary>
    public class SERuntimeLoadObject : MonoBehaviour
    {
        private IAssetRef m_assetRef;

        public IAssetRef assetRef
        {
            get { return m_assetRef; }
            set
            {
                if (value != null)
                {
                    value.Retain();
                }
                if (m_assetRef != null)
                {
                    m_assetRef.Release();
                }
                m_assetRef = value;
            }
        }

        void OnDestroy()
        {
            assetRef = null;
        }
    }
}
