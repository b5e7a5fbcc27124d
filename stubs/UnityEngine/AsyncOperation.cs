// Stand-in for UnityEngine.AsyncOperation: a coroutine waits on it until isDone.
using System;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        private bool m_isDone;

        public bool isDone { get { return m_isDone; } }

        /// <summary>
        /// Only 0 or 1 here; Unity reports intermediate progress.
        /// </summary>
        public float progress { get { return m_isDone ? 1f : 0f; } }

        public bool allowSceneActivation { get; set; }

        public int priority { get; set; }

        public event Action<AsyncOperation> completed;

        internal void SetDone()
        {
            m_isDone = true;
            if (completed != null) completed(this);
        }
    }
}
