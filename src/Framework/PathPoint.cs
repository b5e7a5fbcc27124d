using UnityEngine;

namespace Framework
{
    /// <summary>
    /// One point of a path: its place relative to the path's start (x, z), and the fraction of
    /// the whole length walked when it is reached.
    /// </summary>
    public class PathPoint
    {
        public Vector2 position;
        public float weight;
    }
}
