using System;
using UnityEngine;

namespace AStarPathFinder
{
    /// <summary>
    /// The walkable map. DetectGround casts a ray straight down onto the ground layers. The map's
    /// navigation grid (initAStar) marks which GRIDUNIT-wide cells can be walked on.
    /// </summary>
    public class GridMap
    {
        public const float GRIDUNIT = 0.5f;
        public const float kMoveEpsilon = 0.01f;

        private static GridMap s_instance;

        private int m_navLayerMask;
        private byte[] m_walkable;

        public static GridMap Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new GridMap();
                }
                return s_instance;
            }
        }

        public int GridMapWidth { get; private set; }

        public int GridMapHeight { get; private set; }

        public static float Vec2Len(float x1, float z1, float x2, float z2)
        {
            float dx = x2 - x1;
            float dz = z2 - z1;
            return Mathf.Sqrt(dx * dx + dz * dz);
        }

        /// <summary>
        /// The navigation layers the ground rays hit besides the touch ground; the nav layer until set.
        /// </summary>
        public void SetNavLayerMask(int mask)
        {
            m_navLayerMask = mask;
        }

        /// <summary>
        /// Reads the navigation grid: its width and height in cells (two little-endian ints), then
        /// one byte a cell, row by row along x, non-zero where it can be walked on; the size read is
        /// logged. Null or short data leaves no grid.
        /// </summary>
        public void initAStar(byte[] navData)
        {
            m_walkable = null;
            GridMapWidth = 0;
            GridMapHeight = 0;
            if (navData == null || navData.Length < 8)
            {
                return;
            }
            int width = BitConverter.ToInt32(navData, 0);
            int height = BitConverter.ToInt32(navData, 4);
            if (width <= 0 || height <= 0 || navData.Length - 8 < (long)width * height)
            {
                return;
            }
            m_walkable = new byte[width * height];
            Array.Copy(navData, 8, m_walkable, 0, m_walkable.Length);
            GridMapWidth = width;
            GridMapHeight = height;
            Debug.LogFormat("GridMap: navigation grid of {0} x {1} cells", width, height);
        }

        /// <summary>
        /// Whether the cell under (x, z) can be walked on; outside the grid, or with none, it can't.
        /// </summary>
        public bool IsWalkable(float x, float z)
        {
            if (m_walkable == null || x < 0f || z < 0f)
            {
                return false;
            }
            int gx = (int)(x / GRIDUNIT);
            int gz = (int)(z / GRIDUNIT);
            return gx < GridMapWidth && gz < GridMapHeight && m_walkable[gz * GridMapWidth + gx] != 0;
        }

        /// <summary>
        /// Height of the ground under (x, z); 0 and false where no ground is hit.
        /// </summary>
        public bool DetectGround(float x, float z, out float y)
        {
            RaycastHit hit;
            if (DetectGroundRaycastHit(x, z, out hit))
            {
                y = hit.point.y;
                return true;
            }
            y = 0f;
            return false;
        }

        public bool DetectGroundRaycastHit(float x, float z, out RaycastHit hit)
        {
            Vector3 origin = new Vector3(x, Common.PhysicsUtil.RayHeight, z);
            int navMask = m_navLayerMask != 0 ? m_navLayerMask : 1 << SceneDefault.LAYER_NAV;
            int mask = (1 << SceneDefault.LAYER_TOUCH_GROUND) | navMask;
            return Physics.Raycast(origin, Vector3.down, out hit, Common.PhysicsUtil.RayDistance, mask);
        }
    }
}
