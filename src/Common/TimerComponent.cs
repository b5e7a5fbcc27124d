using System.Collections.Generic;
using UnityEngine;

namespace Common
{
    /// <summary>
    /// Repeating timers of one object. Each timer calls its callback every interval seconds of
    /// Time.time, count times, or until stopped when count is 0.
    /// </summary>
    public class TimerComponent : MonoBehaviour
    {
        public delegate void TimeDelegate();

        private class Timer
        {
            public uint id;
            public float interval;
            public float due;
            public uint remaining;
            public TimeDelegate callback;
        }

        private List<Timer> mTimers = new List<Timer>();
        private uint mNextID = 1;

        public uint StartTimer(float interval, uint count, TimeDelegate callback)
        {
            Timer timer = new Timer();
            timer.id = mNextID++;
            timer.interval = interval;
            timer.due = Time.time + interval;
            timer.remaining = count;
            timer.callback = callback;
            mTimers.Add(timer);
            return timer.id;
        }

        public void StopTimer(uint id)
        {
            mTimers.RemoveAll(t => t.id == id);
        }

        public void StopAllTimers()
        {
            mTimers.Clear();
        }

        void Update()
        {
            float time = Time.time;
            // A callback may start or stop timers, so the list is walked over a copy.
            Timer[] timers = mTimers.ToArray();
            for (int i = 0; i < timers.Length; i++)
            {
                Timer timer = timers[i];
                if (time < timer.due || !mTimers.Contains(timer))
                    continue;
                timer.due += timer.interval;
                if (timer.remaining > 0 && --timer.remaining == 0)
                    mTimers.Remove(timer);
                if (timer.callback != null)
                    timer.callback();
            }
        }
    }
}
