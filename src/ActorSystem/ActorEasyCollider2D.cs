using System.Collections.Generic;
using UnityEngine;
using GameLogic;

namespace ActorSystem
{
    /// <summary>
    /// A creature's 2D collision shape on the ground plane (circle, rectangle ahead, or fan ahead).
    /// DoCollide finds the other creatures whose collision circle meets the shape set last.
    /// </summary>
    public class ActorEasyCollider2D : MonoBehaviour
    {
        public struct CollideInfo
        {
            public Creature entity;
            /// <summary>
            /// Distance on the ground plane from the shape's origin.
            /// </summary>
            public float distance;
        }

        private static List<ActorEasyCollider2D> sColliders = new List<ActorEasyCollider2D>();

        private Creature mOwner;
        private Vector3 mOrigin;
        private Vector3 mForward = Vector3.forward;
        private float mRadius;
        private float mWidth;
        private float mLength;
        private float mAngle;

        void Awake()
        {
            mOwner = GetComponent<Creature>();
        }

        void OnEnable()
        {
            sColliders.Add(this);
        }

        void OnDisable()
        {
            sColliders.Remove(this);
        }

        public void SetCircleCollider(Vector3 origin, float radius)
        {
            SetOrigin(origin);
            mRadius = radius;
        }

        /// <summary>
        /// A rectangle width wide reaching height ahead of origin, along the creature's facing.
        /// </summary>
        public void SetRectangleForward(Vector3 origin, float width, float height)
        {
            SetOrigin(origin);
            mWidth = width;
            mLength = height;
        }

        /// <summary>
        /// A fan of radius around the creature's facing, angle degrees wide in all.
        /// </summary>
        public void SetFanColliderForward(Vector3 origin, float radius, float angle)
        {
            SetOrigin(origin);
            mRadius = radius;
            mAngle = angle;
        }

        private void SetOrigin(Vector3 origin)
        {
            origin.y = EasyCollider2D.EasyCollider2DUtils.GetHeight(origin.x, origin.z, origin.y);
            mOrigin = origin;
            Vector3 forward = transform.forward;
            forward.y = 0f;
            mForward = forward.sqrMagnitude > 0f ? forward.normalized : Vector3.forward;
        }

        /// <summary>
        /// Adds to result every creature whose collider flag shares a bit with campTypo, whose
        /// height is within heightFactor times the skill collide height of the shape, and whose
        /// collision circle meets the shape; unselectable ones are left out, dead ones and this
        /// creature when asked.
        /// </summary>
        public void DoCollide(ColliderType type, int campTypo, int heightFactor, ref List<CollideInfo> result, bool ignoreDead, bool ignoreSelf = true)
        {
            float maxHeight = ConfigData.EntityDefines.SkillCollideHeight * heightFactor;
            for (int i = 0; i < sColliders.Count; i++)
            {
                Creature target = sColliders[i].mOwner;
                if (target == null || !target.IsSelectable || (target.Collider2DFlag & campTypo) == 0)
                    continue;
                if (ignoreSelf && target == mOwner)
                    continue;
                if (ignoreDead && target.IsDead)
                    continue;
                Vector3 pos = target.ThisTransform.position;
                if (Mathf.Abs(pos.y - mOrigin.y) > maxHeight)
                    continue;
                Vector3 offset = pos - mOrigin;
                offset.y = 0f;
                if (!Meets(type, offset, target.CollisionRadius))
                    continue;
                CollideInfo info = new CollideInfo();
                info.entity = target;
                info.distance = offset.magnitude;
                result.Add(info);
            }
        }

        private bool Meets(ColliderType type, Vector3 offset, float targetRadius)
        {
            switch (type)
            {
                case ColliderType.eCircle:
                    return offset.magnitude <= mRadius + targetRadius;
                case ColliderType.eRect:
                    {
                        float along = Vector3.Dot(offset, mForward);
                        float side = Vector3.Dot(offset, Vector3.Cross(Vector3.up, mForward));
                        return along >= -targetRadius && along <= mLength + targetRadius
                            && Mathf.Abs(side) <= mWidth * 0.5f + targetRadius;
                    }
                case ColliderType.eFan:
                    {
                        float distance = offset.magnitude;
                        if (distance > mRadius + targetRadius)
                            return false;
                        if (distance <= targetRadius)
                            return true;
                        return Vector3.Angle(mForward, offset) <= mAngle * 0.5f;
                    }
            }
            return false;
        }
    }
}
