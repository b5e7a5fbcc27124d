// Stand-in for the DebugExtension gizmo helpers: there is no renderer, so nothing is drawn.
using UnityEngine;

public static class DebugExtension
{
    public static void DrawCircle(Vector3 position, Vector3 up, Color color, float radius)
    {
    }

    public static void DrawCircle(Vector3 position, Color color, float radius)
    {
    }

    public static void DrawFan(Vector3 position, Vector3 forward, Color color, float radius, float angle)
    {
    }

    public static void DebugFan(Vector3 position, Vector3 forward, Color color, float radius, float angle)
    {
    }
}
