using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Put on an effect shown in the UI: its renderers draw just above the canvas they are under.
/// ReorderAll sets this for every such effect, after one has loaded or moved.
/// </summary>
public class SortOrderedRenderAgent : MonoBehaviour
{
    private static List<SortOrderedRenderAgent> sAgents = new List<SortOrderedRenderAgent>();

    void OnEnable()
    {
        sAgents.Add(this);
        Reorder();
    }

    void OnDisable()
    {
        sAgents.Remove(this);
    }

    public static void ReorderAll()
    {
        for (int i = 0; i < sAgents.Count; i++)
            sAgents[i].Reorder();
    }

    public void Reorder()
    {
        Canvas canvas = GetComponentInParent<Canvas>();
        if (canvas == null)
            return;
        Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
        for (int i = 0; i < renderers.Length; i++)
        {
            renderers[i].sortingLayerName = canvas.sortingLayerName;
            renderers[i].sortingOrder = canvas.sortingOrder + 1;
        }
    }
}
