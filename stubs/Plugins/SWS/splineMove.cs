// Stand-in for Simple Waypoint System's splineMove (SWS): walks its object along a path's waypoints at
// speed (units a second), from StartMove to the last waypoint, where it stops. The stand-in goes
// straight from waypoint to waypoint rather than on a curve through them.
using UnityEngine;

namespace SWS
{
    public class splineMove : MonoBehaviour
    {
        public PathManager pathContainer;
        public float speed = 5f;

        private int m_next = -1;
        private bool m_paused;

        /// <summary>Starts the walk from the path's first waypoint.</summary>
        public void StartMove()
        {
            if (pathContainer == null || pathContainer.waypoints.Length == 0) return;
            transform.position = pathContainer.waypoints[0].position;
            m_next = 1;
            m_paused = false;
        }

        /// <summary>Halts the walk; seconds above zero resume it after that long.</summary>
        public void Pause(float seconds = 0f)
        {
            m_paused = true;
            CancelInvoke("Resume");
            if (seconds > 0f) Invoke("Resume", seconds);
        }

        public void Resume()
        {
            m_paused = false;
        }

        /// <summary>Stops the walk and puts the object back on the first waypoint.</summary>
        public void ResetToStart()
        {
            m_next = -1;
            if (pathContainer != null && pathContainer.waypoints.Length > 0)
                transform.position = pathContainer.waypoints[0].position;
        }

        void Update()
        {
            if (m_paused || m_next < 0) return;
            Transform[] points = pathContainer.waypoints;
            float step = speed * Time.deltaTime;
            while (m_next < points.Length)
            {
                Vector3 target = points[m_next].position;
                float distance = Vector3.Distance(transform.position, target);
                if (distance > step)
                {
                    transform.position = Vector3.MoveTowards(transform.position, target, step);
                    return;
                }
                transform.position = target;
                step -= distance;
                m_next++;
            }
            m_next = -1;
        }
    }
}
