/*
 * Runs callbacks after a delay in seconds on the main thread. AddDelayCallback turns the delay
 * into an absolute due time and queues it; Update fires and removes every entry whose due time has
 * passed, and disables the component once the queue is empty so it costs nothing while idle.
 * Adding a callback re-enables it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Common
{
    public class Scheduler : MonoBehaviour
    {
        public delegate void OnTimeEvent();

        public struct DelayCallback
        {
            public DelayCallback(float d, OnTimeEvent _cb)
            {
                due = d;
                cb = _cb;
            }
            public float due;
            public OnTimeEvent cb;
        }

        protected List<DelayCallback> mDelayCallbacks = new List<DelayCallback>();

        /// <summary>
        /// 添加定时事件
        /// </summary>
        /// <param name="delay">开始后隔多久触发</param>
        /// <param name="evt">回调函数</param>
        public void AddDelayCallback(float delay, OnTimeEvent evt)
        {
            if (!enabled)
                enabled = true;
            //将延时转换为触发时间点
            delay += Time.time;
            mDelayCallbacks.Add(new DelayCallback(delay, evt));
        }

        protected virtual void Update()
        {
            if (mDelayCallbacks.Count > 0)
            {
                float time = Time.time;
                //反序遍历回调列表，将已经触发的事件移除
                for (int i = mDelayCallbacks.Count - 1; i >= 0; --i)
                {
                    // Strictly greater, so even a zero delay fires on a later frame, once
                    // Time.time has advanced.
                    if (time > mDelayCallbacks[i].due)
                    {
                        mDelayCallbacks[i].cb();
                        mDelayCallbacks.RemoveAt(i);
                    }
                }
            }
            else
            {
                this.enabled = false;
            }
        }

        /// <summary>
        /// Drops all pending callbacks without running them.
        /// </summary>
        protected void CleanupScheduler()
        {
            mDelayCallbacks.Clear();
        }
    }
}
