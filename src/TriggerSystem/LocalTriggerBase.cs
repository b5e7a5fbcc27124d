/*
 * Keeps a set of contacts that count as inside, driven by repeated OnTouching calls. The virtual
 * CheckEnter decides each time: the first pass adds the contact through OnEnter, every pass runs
 * OnTouchingSelf, and the first failure removes it through OnLeave. OnExit removes without any
 * check, and mEnterCount follows the set's size.
 */
namespace TriggerSystem
{
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// A round trigger. OnTouching enters a contact that CheckEnter accepts and then runs
    /// OnTouchingSelf; a contact that no longer passes leaves. OnExit drops a contact wherever it is.
    /// </summary>
    public class LocalTriggerBase : MonoBehaviour, ILocalTrigger
    {
        public float TriggerRadius = 1.0f;
        /// <summary>
        /// The base methods change this only when the set really gains or loses a contact, so
        /// repeated calls cannot skew it.
        /// </summary>
        protected int mEnterCount = 0;
        private readonly HashSet<ITriggerContact> mEntered = new HashSet<ITriggerContact>();

        public virtual List<ILocalTrigger> ChildrenTriggers
        {
            get { return null; }
        }

        protected void Awake()
        {
            OnAwakeTrigger();
        }

        public virtual void OnAwakeTrigger()
        {
        }

        public void OnTouching(ITriggerContact obj)
        {
            // Example: passing on calls one and two and failing on call three gives OnEnter and
            // OnTouchingSelf, then OnTouchingSelf alone, then OnLeave. An OnEnter override that
            // skips base leaves WasEntered false, so OnEnter repeats on every call.
            if (CheckEnter(obj))
            {
                if (!WasEntered(obj))
                {
                    OnEnter(obj);
                }
                OnTouchingSelf(obj);
            }
            else if (WasEntered(obj))
            {
                OnLeave(obj);
            }
        }

        public bool WasEntered(ITriggerContact obj)
        {
            return mEntered.Contains(obj);
        }

        public virtual bool CheckEnter(ITriggerContact obj)
        {
            return false;
        }

        public virtual void OnEnter(ITriggerContact obj)
        {
            if (mEntered.Add(obj))
            {
                mEnterCount++;
            }
        }

        public virtual void OnLeave(ITriggerContact obj)
        {
            if (mEntered.Remove(obj))
            {
                mEnterCount--;
            }
        }

        public virtual void OnExit(ITriggerContact obj)
        {
            if (mEntered.Remove(obj))
            {
                mEnterCount--;
            }
        }

        public virtual void OnTouchingSelf(ITriggerContact obj)
        {
        }
    }
}
