// Stand-in for the map scenes that the maps' bundles hold: Unity scenes, which no stand-in reads.
// When a scene is loaded, the player builds in code what the map loader and the entities find in
// it: the resource node tagged MapResInfoNode (its script found by name, as a scene names it) and a
// flat ground on the NavMeshLayer whose top is at height 0, the ground rays hit.
using UnityEngine;
using UnityEngine.SceneManagement;

public static class MapScene
{
    public static void Build(Scene scene, LoadSceneMode mode)
    {
        GameObject node = new GameObject("MapResInfoNode");
        node.tag = "MapResInfoNode";
        node.AddComponent(typeof(AppDataModel).Assembly.GetType("SceneMap.MapResInfo"));

        GameObject ground = new GameObject("Ground");
        ground.layer = LayerMask.NameToLayer("NavMeshLayer");
        BoxCollider box = ground.AddComponent<BoxCollider>();
        box.center = new Vector3(0f, -0.5f, 0f);
        box.size = new Vector3(2000f, 1f, 2000f);
    }
}
