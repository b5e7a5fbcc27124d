using UnityEngine;

namespace GameEffects
{
    /// <summary>
    /// An object that trails its target (a treasure following its avatar): it keeps Distance
    /// behind and Height above the target, closing in at Smoothing; disabled it hides.
    /// </summary>
    public class FollowObject : FlowObject
    {
        public float Distance = 1f;
        public float Smoothing = 5f;

        protected override void LateUpdate()
        {
            if (mTarget == null)
                return;
            Vector3 goal = mTarget.position - mTarget.forward * Distance + Vector3.up * Height;
            transform.position = Vector3.Lerp(transform.position, goal, Mathf.Clamp01(Smoothing * Time.deltaTime));
        }
    }
}
