// Stand-in for DOTween's Tween: a running animation. The driver (Core/DOTweenComponent) steps it each
// frame by Time.deltaTime: on its first step it reads its start value, then it writes the eased value
// for the time gone by, and at the end it calls OnComplete and is done.
using System;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public abstract class Tween
    {
        private readonly float m_duration;
        private readonly Action m_onStart;
        private readonly Action<float> m_apply;
        private float m_elapsed;
        private bool m_started;
        internal Ease m_ease;
        internal TweenCallback m_onComplete;
        internal object m_target;
        internal bool m_killed;

        internal Tween(float duration, Action onStart, Action<float> apply)
        {
            m_duration = duration;
            m_onStart = onStart;
            m_apply = apply;
        }

        /// <summary>Stops the tween; with complete it first jumps to the end and calls OnComplete.</summary>
        public void Kill(bool complete = false)
        {
            if (m_killed) return;
            if (complete)
            {
                m_elapsed = m_duration;
                Step(0f);
                Finish();
                return;
            }
            m_killed = true;
            DOTweenComponent.Remove(this);
        }

        /// <summary>Advances the tween; true once it has reached its end.</summary>
        internal bool Step(float deltaTime)
        {
            if (!m_started)
            {
                m_started = true;
                if (m_onStart != null) m_onStart();
            }
            m_elapsed += deltaTime;
            float t = m_duration > 0f ? Mathf.Clamp01(m_elapsed / m_duration) : 1f;
            if (m_apply != null) m_apply(Evaluate(m_ease, t));
            return t >= 1f;
        }

        internal void Finish()
        {
            m_killed = true;
            DOTweenComponent.Remove(this);
            if (m_onComplete != null) m_onComplete();
        }

        private static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Unset:
                case Ease.OutQuad:
                    return -t * (t - 2f);
                default:
                    return t;
            }
        }
    }
}
