// Stand-in for UnityEngine.Behaviour: the enabled flag, which drives OnEnable and OnDisable.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        internal bool m_enabled = true;

        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value) return;
                m_enabled = value;
                if (this is MonoBehaviour && m_gameObject != null && m_gameObject.activeInHierarchy)
                {
                    EngineLoop.OnEnabledChanged((MonoBehaviour)this, value);
                }
            }
        }

        public bool isActiveAndEnabled
        {
            get { return m_enabled && m_gameObject != null && m_gameObject.activeInHierarchy; }
        }
    }
}
