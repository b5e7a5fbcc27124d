using UnityEngine.AI;

namespace GameLogic
{
    /// <summary>
    /// A creature's navigation path and how far along its corners the creature has come.
    /// </summary>
    public class NavMeshPathEx
    {
        public NavMeshPath Path = new NavMeshPath();

        /// <summary>
        /// The corner walked to next.
        /// </summary>
        public int CornerIndex;

        /// <summary>
        /// Starts the walk over at the first corner, after a new path was found.
        /// </summary>
        public void ResetPath()
        {
            CornerIndex = 0;
        }
    }
}
