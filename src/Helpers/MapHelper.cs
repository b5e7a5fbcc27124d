using AStarPathFinder;
using UnityEngine;

namespace Helpers
{
    /// <summary>
    /// Walkability questions on the map: a point can be walked on where the navigation grid says
    /// so (or, with no grid, where there is ground under it), and a straight way where every step
    /// along it can be.
    /// </summary>
    public static class MapHelper
    {
        private const float Step = 0.25f;

        /// <summary>
        /// By the map's navigation grid when it has one, else by the ground under the point.
        /// </summary>
        public static bool CanMoveByGridMap(float x, float z)
        {
            GridMap map = GridMap.Instance;
            if (map.GridMapWidth > 0)
            {
                return map.IsWalkable(x, z);
            }
            float y;
            return map.DetectGround(x, z, out y);
        }

        /// <summary>
        /// The point and the four points radius away from it along the axes can all be walked on.
        /// </summary>
        public static bool CanMove(float x, float z, float radius)
        {
            return CanMoveByGridMap(x, z)
                && CanMoveByGridMap(x + radius, z) && CanMoveByGridMap(x - radius, z)
                && CanMoveByGridMap(x, z + radius) && CanMoveByGridMap(x, z - radius);
        }

        /// <summary>
        /// The straight way from (x1, z1) to (x2, z2) can be walked all along.
        /// </summary>
        public static bool HasPath2D(float x1, float z1, float x2, float z2)
        {
            Vector2 from = new Vector2(x1, z1);
            Vector2 to = new Vector2(x2, z2);
            float length = Vector2.Distance(from, to);
            for (float d = 0f; d < length; d += Step)
            {
                Vector2 p = Vector2.Lerp(from, to, d / length);
                if (!CanMoveByGridMap(p.x, p.y))
                {
                    return false;
                }
            }
            return CanMoveByGridMap(x2, z2);
        }

        /// <summary>
        /// Moves src distance away from dst (push) or towards it, never past it (pull), on the
        /// ground plane. The result is the farthest point that can be walked on, at ground height (0
        /// where no ground is hit); false when there is none or no direction.
        /// </summary>
        public static bool PushOrPullPosition(Vector3 src, Vector3 dst, float distance, bool push, out Vector3 result)
        {
            Vector3 dir = push ? src - dst : dst - src;
            dir.y = 0f;
            result = src;
            if (dir.sqrMagnitude < 0.0001f)
            {
                return false;
            }
            if (!push)
            {
                distance = Mathf.Min(distance, dir.magnitude);
            }
            dir.Normalize();
            for (float d = distance; d > 0f; d -= Step)
            {
                Vector3 p = src + dir * d;
                if (CanMoveByGridMap(p.x, p.z))
                {
                    float y;
                    GridMap.Instance.DetectGround(p.x, p.z, out y);
                    result = new Vector3(p.x, y, p.z);
                    return true;
                }
            }
            return false;
        }
    }
}
