// Stand-in for Simple Waypoint System's PathManager (SWS): a path, given as its waypoints in order.
using UnityEngine;

namespace SWS
{
    public class PathManager : MonoBehaviour
    {
        public Transform[] waypoints = new Transform[0];
    }
}
