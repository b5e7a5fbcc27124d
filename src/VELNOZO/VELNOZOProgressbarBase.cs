using DG.Tweening;
using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// A bar whose shown value (ProgressTextValue) runs toward its Value each frame at Speed, and
    /// that fades in and out through its CanvasGroup. Subclasses draw the shown value in
    /// UpdateProgressbar.
    /// </summary>
    public class VELNOZOProgressbarBase : MonoBehaviour
    {
        public delegate void OnSlowBarProcessFinishedDelegate();

        public delegate void OnValueChangeDelegate(int value);

        /// <summary>The delegate type LuaBinder lets Lua build for a bar's end.</summary>
        public delegate void OnFinishDelegate();

        public float Speed = 1f;
        public int Max = 100;
        public int MinValueOfChangeSize;
        public Tweener mFadeTween;
        public eFading IsFading;
        public float ProgressTextValue;
        public CanvasGroup AlphaController;
        public eSpeedType speedType;
        public OnValueChangeDelegate OnValueChanged;
        public bool isActive = true;

        protected int m_value;
        private float m_runSpeed;
        private bool m_run;
        private OnSlowBarProcessFinishedDelegate m_onSlowBarFinished;
        private float m_fadeFrom;
        private float m_fadeTo;
        private float m_fadeDuration;
        private float m_fadeTime;

        public bool IsAnimationRun
        {
            get
            {
                return m_run;
            }
        }

        /// <summary>
        /// Setting it clamps to 0..Max and tells OnValueChanged; a change smaller than
        /// MinValueOfChangeSize is shown at once, a larger one runs.
        /// </summary>
        public int Value
        {
            get
            {
                return m_value;
            }
            set
            {
                int v = Mathf.Clamp(value, 0, Max);
                bool changed = v != m_value;
                m_value = v;
                if (Mathf.Abs(v - ProgressTextValue) < MinValueOfChangeSize)
                {
                    Stop();
                }
                else
                {
                    StartRun(-1f);
                }
                if (changed && OnValueChanged != null)
                {
                    OnValueChanged(v);
                }
            }
        }

        public void Update()
        {
            if (!isActive)
            {
                return;
            }
            UpdateFade(Time.deltaTime);
            if (!m_run)
            {
                return;
            }
            ProgressTextValue = Mathf.MoveTowards(ProgressTextValue, m_value, m_runSpeed * Time.deltaTime);
            UpdateProgressbar();
            if (ProgressTextValue == m_value)
            {
                OnProgressFinish();
            }
        }

        /// <summary>The run has reached Value: stops and calls back the slow bar's delegate.</summary>
        public void OnProgressFinish()
        {
            m_run = false;
            if (m_onSlowBarFinished != null)
            {
                m_onSlowBarFinished();
            }
        }

        public void SetSlowBarProcessFinishedDelegate(OnSlowBarProcessFinishedDelegate onDelegate)
        {
            m_onSlowBarFinished = onDelegate;
        }

        /// <summary>Draws the shown value; the base bar has nothing to draw.</summary>
        public virtual void UpdateProgressbar()
        {
        }

        /// <summary>Runs the shown value to value over duration seconds; a negative duration uses Speed.</summary>
        public virtual void Animate(int value, float duration)
        {
            m_value = Mathf.Clamp(value, 0, Max);
            StartRun(duration);
        }

        /// <summary>Runs the shown value from prev to value over duration seconds.</summary>
        public virtual void AnimateDuation(int value, int prev, float duration)
        {
            ProgressTextValue = Mathf.Clamp(prev, 0, Max);
            m_value = Mathf.Clamp(value, 0, Max);
            StartRun(duration);
        }

        /// <summary>Runs the bar the other way: from full down to Value.</summary>
        public void ReverseProcess()
        {
            ProgressTextValue = Max;
            StartRun(-1f);
        }

        public void Reset()
        {
            m_run = false;
            m_value = 0;
            ProgressTextValue = 0f;
            UpdateProgressbar();
        }

        /// <summary>Fades the CanvasGroup's alpha from from to to over duration seconds.</summary>
        public void Fade(eFading fading, float from, float to, float duration)
        {
            IsFading = fading;
            m_fadeFrom = from;
            m_fadeTo = to;
            m_fadeDuration = duration;
            m_fadeTime = 0f;
            if (AlphaController != null)
            {
                AlphaController.alpha = from;
            }
            UpdateFade(0f);
        }

        /// <summary>Stops a fade-out and shows the bar fully again.</summary>
        public void CancelFadeout()
        {
            if (IsFading != eFading.eFadeOut)
            {
                return;
            }
            if (AlphaController != null)
            {
                AlphaController.alpha = 1f;
            }
            OnFadeComplete();
        }

        public void ShowSelf()
        {
            gameObject.SetActive(true);
        }

        public void HideSelf()
        {
            gameObject.SetActive(false);
        }

        public void OnFadeComplete()
        {
            if (mFadeTween != null)
            {
                mFadeTween.Kill();
                mFadeTween = null;
            }
            IsFading = eFading.eNone;
        }

        /// <summary>Ends the run: the shown value jumps to Value.</summary>
        public void Stop()
        {
            m_run = false;
            ProgressTextValue = m_value;
            UpdateProgressbar();
        }

        private void StartRun(float duration)
        {
            float distance = Mathf.Abs(m_value - ProgressTextValue);
            if (duration < 0f)
            {
                duration = speedType == eSpeedType.eFixedTime ? Speed : (Speed > 0f ? distance / Speed : 0f);
            }
            m_runSpeed = duration > 0f ? distance / duration : float.MaxValue;
            m_run = true;
            UpdateProgressbar();
        }

        private void UpdateFade(float deltaTime)
        {
            if (IsFading == eFading.eNone)
            {
                return;
            }
            m_fadeTime += deltaTime;
            float t = m_fadeDuration > 0f ? Mathf.Clamp01(m_fadeTime / m_fadeDuration) : 1f;
            if (AlphaController != null)
            {
                AlphaController.alpha = Mathf.Lerp(m_fadeFrom, m_fadeTo, t);
            }
            if (t >= 1f)
            {
                OnFadeComplete();
            }
        }
    }
}
