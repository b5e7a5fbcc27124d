using UnityEngine;

namespace GameEffects
{
    /// <summary>
    /// Flies in an arc from the start to the end point: a curve through a middle point raised by
    /// ArcHeight times the distance, taking as long as the straight way would at Speed. Arriving
    /// is its timeout.
    /// </summary>
    public class EffectMove3PointsPath : EffectMoveBase
    {
        public float ArcHeight = 0.25f;

        protected float mTime;
        protected float mDuration;

        public override EffectMoveType ActionType { get { return EffectMoveType.eEffectMove3PointsPath; } }

        public override bool HasTimeoutEvent { get { return true; } }

        public override void Run()
        {
            RunInit();
            mTime = 0f;
            mDuration = Speed > 0f ? mDir.magnitude / Speed : 0f;
            transform.position = mStart;
        }

        protected Vector3 PointAt(float t, Vector3 end)
        {
            Vector3 middle = (mStart + end) * 0.5f + Vector3.up * ((end - mStart).magnitude * ArcHeight);
            float u = 1f - t;
            return u * u * mStart + 2f * u * t * middle + t * t * end;
        }

        protected virtual Vector3 CurrentEnd()
        {
            return mEnd;
        }

        void Update()
        {
            if (!mRunning)
                return;
            mTime += Time.deltaTime;
            Vector3 end = CurrentEnd();
            float t = mDuration > 0f ? Mathf.Clamp01(mTime / mDuration) : 1f;
            Vector3 pos = PointAt(t, end);
            FaceAlong(pos - transform.position);
            transform.position = pos;
            if (t >= 1f)
                EndOfAction(end, HasCollisionEvent);
        }
    }
}
