// Stand-in for VisionPunk's vp_Timer (from UFPS): calls a callback once after a delay in game seconds,
// counted by the engine's frames on a hidden object kept across scene loads. A Handle names the
// scheduled call: Cancel drops it, and scheduling again on the same handle replaces it.
using System.Collections.Generic;
using UnityEngine;

public class vp_Timer : MonoBehaviour
{
    public delegate void Callback();

    public class Handle
    {
        internal float m_due;
        internal Callback m_callback;

        public void Cancel()
        {
            s_pending.Remove(this);
        }
    }

    private static readonly List<Handle> s_pending = new List<Handle>();
    private static vp_Timer s_driver;

    public static void In(float delay, Callback callback, Handle timerHandle = null)
    {
        if (s_driver == null)
        {
            GameObject go = new GameObject("Timers");
            DontDestroyOnLoad(go);
            s_driver = go.AddComponent<vp_Timer>();
        }
        Handle handle = timerHandle ?? new Handle();
        handle.Cancel();
        handle.m_due = Time.time + delay;
        handle.m_callback = callback;
        s_pending.Add(handle);
    }

    void Update()
    {
        foreach (Handle handle in s_pending.ToArray())
        {
            if (handle.m_due > Time.time || !s_pending.Contains(handle)) continue;
            s_pending.Remove(handle);
            handle.m_callback();
        }
    }
}
