// Stand-in for UnityEngine.AI.NavMesh: no navigation mesh is baked here, so a ray is never blocked
// and a path runs straight from start to target.
namespace UnityEngine.AI
{
    public static class NavMesh
    {
        public const int AllAreas = -1;

        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask)
        {
            hit = new NavMeshHit { position = targetPosition, distance = Vector3.Distance(sourcePosition, targetPosition), mask = 0 };
            return false;
        }

        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
        {
            path.m_corners = new Vector3[] { sourcePosition, targetPosition };
            return true;
        }
    }
}
