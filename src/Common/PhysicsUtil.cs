/*
 * Static helpers for ground height lookup, straight-line navmesh reachability and angle
 * normalization; the reachability check wraps NavMesh.Raycast and then applies edge tolerances to
 * the hit.
 */
using UnityEngine;
using UnityEngine.AI;

namespace Common
{
    public class PhysicsUtil
    {
        public const float RayHeight = 200f;
        public const float RayDistance = 400f;

        public const float sMinDistance2Edge = 0.05f;
        public const float sValidDistance2Edge = 0.02f;

        public const float SampleRange = 0.25f;
        //+++++++++++ static function +++++++++++

        /// <summary>
        /// 返回带有地表高度的点
        /// </summary>
        public static Vector3 GetTerrainPosition(Vector3 pos)
        {
            Vector3 v = pos;
            v.y = GetTerrainHeight(v);
            return v;
        }

        /// <summary>
        /// 返回地表高度
        /// </summary>
        public static float GetTerrainHeight(Vector3 pos)
        {
            // pos is a copy of the caller's Vector3, so writing its y through DetectGround leaves
            // the caller's value unchanged.
            AStarPathFinder.GridMap.Instance.DetectGround(pos.x, pos.z, out pos.y);
            return pos.y;
        }
        /// <summary>
        /// 检测两点是否贯通
        /// </summary>
        /// <returns><c>true</c>, 两点之间无障碍物贯通, 反之,< c>false</c>.</returns>
        public static bool IsTwoPointConnected(Vector3 srcPos, Vector3 endPos, out Vector3 result, 
            float validDistance2Edge = sValidDistance2Edge, float minObstacleDistance = sMinDistance2Edge)
        {
            NavMeshHit hit;
            bool r = StraightLineCast(srcPos, endPos, out hit, validDistance2Edge, minObstacleDistance);
            // The hit position is returned even when the cast reports false.
            result = hit.position;
            return r;
        }

        public static bool StraightLineCast(Vector3 srcPos, Vector3 targetPos, 
            out NavMeshHit hit, float validDistance2Edge = sValidDistance2Edge, 
            float minObstacleDistance = sMinDistance2Edge)
        {
            // 障碍物属性过滤
            if (NavMesh.Raycast(srcPos, targetPos, out hit, -1))
            {
                // A block closer to the start than validDistance2Edge makes the result false.
                if (hit.distance <= validDistance2Edge)
                {
                   return false;
                }

                if (hit.distance > minObstacleDistance)
                {
                    // Moves the reported hit back toward the start by about minObstacleDistance:
                    // with a hit at distance 2 and the default 0.05, the lerp factor is 0.025.
                    float buffer = minObstacleDistance / hit.distance;
                    hit.position = Vector3.Lerp(hit.position, srcPos, buffer);
                }

                return true;
            }

            // With no obstruction, the result depends only on whether hit.mask is nonzero.
            return hit.mask != 0;
        }

        /// <summary>
        /// 返回0到360角度
        /// </summary>
        public static float GetAngle(float angle)
        {
            // Adds 360 only once, so -90 becomes 270 and -360 becomes 0, while values below -360
            // stay negative and other values pass through unchanged.
            if (angle < 0)
                return 360 + angle;
            return angle;
        }
    }
}
