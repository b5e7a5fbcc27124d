// Stand-in for UnityEngine.MonoBehaviour: coroutines and Invoke; EngineLoop calls its messages.
using System.Collections;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity, which runs coroutines and Invoke in its native player loop, this stub hands
    /// each of them to EngineLoop with this behaviour as the owner. The three flags record which
    /// start-up messages EngineLoop has already sent, and ResetCloneState clears them.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        internal bool m_awoken;
        internal bool m_started;
        internal bool m_onEnableCalled;

        public bool useGUILayout { get; set; }

        internal override void ResetCloneState()
        {
            m_awoken = false;
            m_started = false;
            m_onEnableCalled = false;
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return EngineLoop.StartCoroutine(this, routine);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine(methodName, null);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            IEnumerator routine = EngineLoop.Invoke(this, methodName, value) as IEnumerator;
            return routine != null ? StartCoroutine(routine) : null;
        }

        public void StopCoroutine(Coroutine routine) { EngineLoop.StopCoroutine(this, routine, null); }

        public void StopCoroutine(IEnumerator routine) { EngineLoop.StopCoroutine(this, null, routine); }

        public void StopAllCoroutines() { EngineLoop.StopAllCoroutines(this); }

        public void Invoke(string methodName, float time) { EngineLoop.AddInvoke(this, methodName, time, -1f); }

        public void InvokeRepeating(string methodName, float time, float repeatRate) { EngineLoop.AddInvoke(this, methodName, time, repeatRate); }

        public void CancelInvoke() { EngineLoop.CancelInvoke(this, null); }

        public void CancelInvoke(string methodName) { EngineLoop.CancelInvoke(this, methodName); }

        public bool IsInvoking(string methodName) { return EngineLoop.IsInvoking(this, methodName); }

        public static void print(object message) { Debug.Log(message); }
    }
}
