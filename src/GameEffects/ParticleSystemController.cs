using UnityEngine;

namespace GameEffects
{
    /// <summary>
    /// Drives one effect asset: it wakes (shows) the effect, lets it live for its lifetime, and on
    /// sleep lets it play out for SleepDelay seconds before telling its owner (SleepHandler).
    /// Pausing holds both the lifetime and the play-out.
    /// </summary>
    public class ParticleSystemController : MonoBehaviour
    {
        public delegate void OnParticleSystemGotoSleep(ParticleSystemController which);

        public OnParticleSystemGotoSleep SleepHandler;

        /// <summary>
        /// Seconds the effect plays out after Sleep.
        /// </summary>
        public float SleepDelay;

        /// <summary>
        /// Seconds the owner waits before waking the effect.
        /// </summary>
        public float StartDelay;

        private bool mAwake;
        private bool mSleeping;
        private bool mPaused;
        private float mLifeLeft;
        private float mSleepLeft;

        public bool IsAwake
        {
            get { return mAwake; }
        }

        /// <summary>
        /// Shows the effect; restart drops the lifetime left from before, so it lives until its
        /// owner sets one (SetCurrentLifeTime) or puts it to sleep.
        /// </summary>
        public void Wakeup(bool restart = true)
        {
            mAwake = true;
            mSleeping = false;
            mPaused = false;
            if (restart)
                mLifeLeft = 0f;
            SetRenderersEnabled(true);
        }

        /// <summary>
        /// Lets the effect play out; SleepHandler is called once SleepDelay has passed.
        /// </summary>
        public void Sleep()
        {
            if (mSleeping)
                return;
            mAwake = false;
            mSleeping = true;
            mSleepLeft = SleepDelay;
            if (mSleepLeft <= 0f)
                FinishSleep();
        }

        public void Pause()
        {
            mPaused = true;
        }

        public void Resume()
        {
            mPaused = false;
        }

        /// <summary>
        /// Sets how long the effect still lives; 0 for no limit.
        /// </summary>
        public void SetCurrentLifeTime(float seconds)
        {
            mLifeLeft = seconds;
        }

        public void ResetSortInfo(string sortingLayerName, int sortingOrder)
        {
            Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
            for (int i = 0; i < renderers.Length; i++)
            {
                renderers[i].sortingLayerName = sortingLayerName;
                renderers[i].sortingOrder = sortingOrder;
            }
        }

        /// <summary>
        /// Made ready to be woken again when the pooled effect is reused.
        /// </summary>
        public void OnRecycle()
        {
            mAwake = false;
            mSleeping = false;
            mPaused = false;
            mLifeLeft = 0f;
            mSleepLeft = 0f;
            SleepHandler = null;
        }

        void Update()
        {
            if (mPaused)
                return;
            float dt = Time.deltaTime;
            if (mAwake && mLifeLeft > 0f)
            {
                mLifeLeft -= dt;
                if (mLifeLeft <= 0f)
                    Sleep();
            }
            else if (mSleeping)
            {
                mSleepLeft -= dt;
                if (mSleepLeft <= 0f)
                    FinishSleep();
            }
        }

        private void FinishSleep()
        {
            mSleeping = false;
            SetRenderersEnabled(false);
            if (SleepHandler != null)
                SleepHandler(this);
        }

        private void SetRenderersEnabled(bool enabled)
        {
            Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
            for (int i = 0; i < renderers.Length; i++)
                renderers[i].enabled = enabled;
        }
    }
}
