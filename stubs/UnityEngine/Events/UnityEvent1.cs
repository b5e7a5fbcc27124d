// Stand-in for UnityEngine.Events.UnityEvent with one argument: a list of listeners called by Invoke.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public abstract class UnityEvent<T0>
    {
        private readonly List<UnityAction<T0>> m_listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) { m_listeners.Add(call); }

        public void RemoveListener(UnityAction<T0> call) { m_listeners.Remove(call); }

        public void RemoveAllListeners() { m_listeners.Clear(); }

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> a in m_listeners.ToArray()) a(arg0);
        }
    }
}
