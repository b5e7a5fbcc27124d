using UnityEngine;

namespace AStarPathFinder
{
    /// <summary>
    /// The walkable map. DetectGround casts a ray straight down onto the ground layers.
    /// </summary>
    public class GridMap
    {
        private static GridMap s_instance;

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

        /// <summary>
        /// Height of the ground under (x, z); 0 and false where no ground is hit.
        /// </summary>
        public bool DetectGround(float x, float z, out float y)
        {
            RaycastHit hit;
            Vector3 origin = new Vector3(x, Common.PhysicsUtil.RayHeight, z);
            int mask = (1 << SceneDefault.LAYER_TOUCH_GROUND) | (1 << SceneDefault.LAYER_NAV);
            if (Physics.Raycast(origin, Vector3.down, out hit, Common.PhysicsUtil.RayDistance, mask))
            {
                y = hit.point.y;
                return true;
            }
            y = 0f;
            return false;
        }
    }
}
