/*
 * Keeps plain objects on one object that survives scene loads and calls them in the order they
 * were added; each frame phase walks the list by index.
 */
using System.Collections.Generic;
using UnityCommon;
using UnityEngine;

namespace Common
{
    /// <summary>
    /// Drives plain objects from the frame loop: each ILoopAble gets OnStart when added, then
    /// OnUpdate, OnLateUpdate and OnFixedUpdate every frame, and OnDestroy with the looper.
    /// </summary>
    public class Looper : MonoBehaviour
    {
        private readonly List<ILoopAble> m_loopAbles = new List<ILoopAble>();

        public static Looper Create()
        {
            GameObject go = new GameObject("Looper");
            DontDestroyOnLoad(go);
            return go.AddComponent<Looper>();
        }

        public void AddLoopAble(ILoopAble loopAble)
        {
            m_loopAbles.Add(loopAble);
            // OnStart runs at once, inside the add, before any Update reaches the item.
            loopAble.OnStart();
        }

        void Update()
        {
            // Count is read again on each pass, so an item added during this loop is appended and
            // still called this frame.
            for (int i = 0; i < m_loopAbles.Count; i++)
            {
                m_loopAbles[i].OnUpdate();
            }
        }

        void LateUpdate()
        {
            for (int i = 0; i < m_loopAbles.Count; i++)
            {
                m_loopAbles[i].OnLateUpdate();
            }
        }

        void FixedUpdate()
        {
            for (int i = 0; i < m_loopAbles.Count; i++)
            {
                m_loopAbles[i].OnFixedUpdate();
            }
        }

        void OnDestroy()
        {
            for (int i = 0; i < m_loopAbles.Count; i++)
            {
                m_loopAbles[i].OnDestroy();
            }
            // Cleared only after every item got OnDestroy, so the looper holds nothing once it is
            // gone.
            m_loopAbles.Clear();
        }
    }
}
