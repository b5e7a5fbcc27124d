/*
 * A trigger that is disabled after it wakes and enabled only between entering and leaving or
 * exiting. Entry is tested as overlap of two spheres around the two centers.
 */
using UnityEngine;

namespace TriggerSystem
{
    public class LocalTrigger : LocalTriggerBase
    {
        public LocalTrigger()
            : base()
        { }

        public override void OnAwakeTrigger()
        {
            base.OnAwakeTrigger();
            this.enabled = false;
        }
        public override void OnEnter(ITriggerContact obj)
        {
            this.enabled = true;
            base.OnEnter(obj);
        }
        public override void OnLeave(ITriggerContact obj)
        {
            this.enabled = false;
            base.OnLeave(obj);
        }
        public override void OnExit(ITriggerContact obj)
        {
            this.enabled = false;

            base.OnExit(obj);
        }
        /// <summary>
        /// Enters when the center distance is strictly below the sum of the two radii: with radii 1
        /// and 2, a distance of 2.9 enters but 3 does not.
        /// </summary>
        public override bool CheckEnter(ITriggerContact obj)
        {

            Transform tans = obj.ContactTransform;
            Vector3 dis = tans.position - this.transform.position;
            float m = dis.magnitude;
            if (m < obj.ContactRadius + TriggerRadius)
            {
                return true;
            }
            return false;

        }
    }

}
