// Stand-in for UnityEngine.AI.NavMesh: no navigation mesh is baked here, so a ray is never blocked.
namespace UnityEngine.AI
{
    public static class NavMesh
    {
        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask)
        {
            hit = new NavMeshHit { position = targetPosition, distance = Vector3.Distance(sourcePosition, targetPosition), mask = 0 };
            return false;
        }
    }
}
