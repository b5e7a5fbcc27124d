// Stand-in for UnityEngine.Events.UnityEvent: a list of listeners called by Invoke. Persistent
// listeners (a prefab's, see AssetBundle) are a component's method with its arguments; they are
// called first, and in a copy of the component's object they call the copied component.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        private sealed class PersistentCall
        {
            public Object Target;
            public MethodInfo Method;
            public object[] Arguments;
        }

        private readonly List<UnityAction> m_listeners = new List<UnityAction>();
        private List<PersistentCall> m_persistentCalls = new List<PersistentCall>();

        public void AddListener(UnityAction call) { m_listeners.Add(call); }

        public void RemoveListener(UnityAction call) { m_listeners.Remove(call); }

        public void RemoveAllListeners() { m_listeners.Clear(); }

        internal void AddPersistentListener(Object target, MethodInfo method, object[] arguments)
        {
            m_persistentCalls.Add(new PersistentCall { Target = target, Method = method, Arguments = arguments });
        }

        /// <summary>This event for a copy: its persistent listeners' targets mapped to their copies.</summary>
        internal UnityEvent CloneFor(Dictionary<Object, Object> copies)
        {
            UnityEvent copy = (UnityEvent)MemberwiseClone();
            copy.m_persistentCalls = m_persistentCalls.ConvertAll(call =>
            {
                Object mapped;
                return copies.TryGetValue(call.Target, out mapped) ? new PersistentCall { Target = mapped, Method = call.Method, Arguments = call.Arguments } : call;
            });
            return copy;
        }

        public void Invoke()
        {
            foreach (PersistentCall call in m_persistentCalls.ToArray())
            {
                call.Method.Invoke(call.Target, BindingFlags.DoNotWrapExceptions, null, call.Arguments, null);
            }
            foreach (UnityAction a in m_listeners.ToArray()) a();
        }
    }
}
