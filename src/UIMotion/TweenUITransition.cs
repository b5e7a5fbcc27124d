using UnityEngine;

namespace UIMotion
{
    /// <summary>
    /// Opens and closes a window with a scale tween of Duration seconds: EntryTransition shows the
    /// object and grows it from nothing to full size, ExitTransition shrinks it and hides it at the
    /// end.
    /// </summary>
    public class TweenUITransition : MonoBehaviour
    {
        public float Duration = 0.2f;

        private bool mRunning = false;
        private bool mEntering = false;
        private float mElapsed = 0.0f;

        public void EntryTransition()
        {
            gameObject.SetActive(true);
            Begin(true);
        }

        public void ExitTransition()
        {
            Begin(false);
        }

        private void Begin(bool entering)
        {
            mEntering = entering;
            mElapsed = 0.0f;
            mRunning = true;
            Apply(0.0f);
        }

        private void Update()
        {
            if (!mRunning)
            {
                return;
            }
            mElapsed += Time.deltaTime;
            Apply(Duration > 0.0f ? Mathf.Clamp01(mElapsed / Duration) : 1.0f);
        }

        private void Apply(float t)
        {
            if (Duration <= 0.0f)
            {
                t = 1.0f;
            }
            float scale = mEntering ? t : 1.0f - t;
            transform.localScale = new Vector3(scale, scale, scale);
            if (t >= 1.0f)
            {
                mRunning = false;
                if (!mEntering)
                {
                    gameObject.SetActive(false);
                }
            }
        }
    }
}
