using UnityEngine;

namespace GameEffects
{
    /// <summary>
    /// An object that flies around its target (a treasure orbiting its avatar): it circles the
    /// target at Radius and Height, AngularSpeed degrees a second, from the start angle it was
    /// given; disabled it hides.
    /// </summary>
    public class FlowObject : MonoBehaviour
    {
        public enum FlowMode
        {
            eRotateAround,
        }

        public FlowMode Mode = FlowMode.eRotateAround;
        public float Radius = 1f;
        public float Height = 1.5f;
        public float AngularSpeed = 90f;

        protected Transform mTarget;
        protected float mAngle;

        /// <summary>
        /// The model config only sets how many copies orbit (the caller spreads their angles).
        /// </summary>
        public void SetAroundInfo(ConfigData.zhibaomodelconfig config, float startAngle)
        {
            mAngle = startAngle;
        }

        public void SetTargetTransform(Transform target)
        {
            mTarget = target;
        }

        public void SetEnabled(bool enable)
        {
            enabled = enable;
            gameObject.SetActive(enable);
        }

        protected virtual void LateUpdate()
        {
            if (mTarget == null)
                return;
            mAngle = Mathf.Repeat(mAngle + AngularSpeed * Time.deltaTime, 360f);
            Vector3 offset = Quaternion.Euler(0f, mAngle, 0f) * new Vector3(0f, 0f, Radius);
            transform.position = mTarget.position + offset + Vector3.up * Height;
        }
    }
}
