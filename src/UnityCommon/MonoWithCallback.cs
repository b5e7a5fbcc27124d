/*
 * Runs one delayed callback per component through a coroutine whose handle doubles as the pending
 * flag. Starting a delay cancels the previous one, so only the latest survives.
 */
using System;
using System.Collections;
using UnityEngine;

namespace UnityCommon
{
    /// <summary>
    /// Component with one pending delayed call at a time: StartDelayCallback replaces any pending
    /// call, StopDelayCallback cancels it.
    /// </summary>
    public class MonoWithCallback : MonoBehaviour
    {
        private Coroutine m_delayCoroutine;

        public bool HasDelayCallback
        {
            get { return m_delayCoroutine != null; }
        }

        protected virtual void Awake()
        {
        }

        public void StartDelayCallback(float time, Action<object[]> callback, params object[] args)
        {
            StopDelayCallback();
            m_delayCoroutine = StartCoroutine(DelayCallback(time, callback, args));
        }

        public void StopDelayCallback()
        {
            if (m_delayCoroutine != null)
            {
                StopCoroutine(m_delayCoroutine);
                m_delayCoroutine = null;
            }
        }

        private IEnumerator DelayCallback(float time, Action<object[]> callback, object[] args)
        {
            yield return Yielders.GetWaitForSeconds(time);
            // Cleared before the callback runs, so HasDelayCallback reads false inside it and a
            // delay started from the callback is not wiped afterwards.
            m_delayCoroutine = null;
            callback(args);
        }
    }
}
