/*
 * A trigger that owns the triggers on its direct child objects and relays contact events to them.
 * OnAwakeTrigger fills mLocalTriggers from child Transforms that carry a LocalTrigger. After that,
 * touches received by the group go to every child, leaves go only to children whose WasEntered
 * reports the contact, and exits go to all children. The group draws a circle gizmo that turns red
 * while mEnterCount is above zero.
 */
namespace TriggerSystem
{
    using System.Collections.Generic;
    using UnityEngine;


    public class LocalTriggerGroup : LocalTrigger
    {
        public List<ILocalTrigger>   mLocalTriggers       = new List<ILocalTrigger>();    /// 检测列表
        ////////////////////////////////////////////////////////////////////////////////////

        public LocalTriggerGroup()
        {
        }


        ///-----------------------------------------------------------------------
        public override List<ILocalTrigger> ChildrenTriggers
        {
            get
            {
                return this.mLocalTriggers;
            }
        }


        ///-----------------------------------------------------------------------
        public override void OnAwakeTrigger()
        {
            base.OnAwakeTrigger();
            // Only immediate children are scanned, and deeper descendants are not added. The list
            // follows sibling order.
            int childCount          = this.transform.childCount;
            Transform thisTransform = this.transform;
            List<ILocalTrigger> children = this.ChildrenTriggers;
            for (int childIndex = 0; childIndex < childCount; childIndex++)
            {
                Transform childTransform = thisTransform.GetChild(childIndex);
                LocalTrigger childTrigger = childTransform.GetComponent<LocalTrigger>();
                if (childTrigger != null)
                {
                    children.Add(childTrigger);
                }
            }
        }


        ///-----------------------------------------------------------------------
        /// 触碰
        public override void OnEnter(ITriggerContact obj)
        {
            base.OnEnter(obj);
        }


        ///-----------------------------------------------------------------------
        /// 离开触碰
        public override void OnLeave(ITriggerContact obj)
        {
            base.OnLeave(obj);
            for (int i = 0; i < mLocalTriggers.Count; i++)
            {
                if (mLocalTriggers[i].WasEntered(obj))
                {
                    mLocalTriggers[i].OnLeave(obj);
                }
            }
        }


        ///-----------------------------------------------------------------------
        // 触碰退出
        public override void OnExit(ITriggerContact obj)
        {
            base.OnExit(obj);
            // Exits go to every child, whether or not the contact entered it.
            for (int i = 0; i < mLocalTriggers.Count; i++)
            {
                mLocalTriggers[i].OnExit(obj);
            }
        }

        
        ///-----------------------------------------------------------------------
        public override void OnTouchingSelf(ITriggerContact ga)
        {
            // The base touch handling is not called, so a touch on the group reaches only its
            // children.
            if (this.ChildrenTriggers != null)
            {
                this.OnTouchingChild(ga);
            }
        }


        /// -----------------------------------------------------------------------
        protected virtual void OnTouchingChild(ITriggerContact ga)
        {
            // This is virtual so that derived groups can change how touches are passed to each
            // child.
            List<ILocalTrigger> children = this.ChildrenTriggers;
            for (int childIndex = 0; childIndex < children.Count; childIndex++)
            {
                ILocalTrigger child = children[childIndex];
                child.OnTouching(ga);
            }
        }
        

        ///-----------------------------------------------------------------------
        public void OnDrawGizmos()
        {
            Color color = Color.yellow;
            // Yellow is shown while nothing is inside and red once mEnterCount is positive. The
            // circle lies around the group's position with up as its normal.
            if (this.mEnterCount > 0)
            {
                color = Color.red;
            }
            DebugExtension.DrawCircle(transform.position, Vector3.up, color, TriggerRadius);
        }
    }
}
