/*
 * Hides or shows every direct child of a root object, and later puts back each child's earlier
 * active state. ActiveChild must run first: it records each child's own active flag by name before
 * applying the new state. RestoreChild then looks children up by those names.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 用来切换
/// </summary>
public class GameObjectChildActiveController
{
    private GameObject root;
    private Dictionary<string, bool> childActive = new Dictionary<string, bool>();
    public GameObjectChildActiveController(GameObject go)
    {
        root = go;
    }
    public void ActiveChild(bool active)
    {
        var count = root.transform.childCount;
        // Clearing keeps only the latest call's states, so a second ActiveChild call overwrites
        // the first one's states.
        childActive.Clear();
        if(count > 0)
        {
            for (var i = 0; i < count; i ++)
            {
                var go = root.transform.GetChild(i);
                // States are keyed by child name; for children sharing a name the first one's state is kept.
                if (!childActive.ContainsKey(go.gameObject.name))
                    childActive.Add(go.gameObject.name, go.gameObject.activeSelf);
                go.gameObject.SetActive(active);
            }
        }
    }

    public void RestoreChild()
    {
        // Children added after the last ActiveChild call keep their current state.
        foreach (var i in childActive)
        {
            var go = root.transform.Find(i.Key);
            go.gameObject.SetActive(i.Value);
        }
    }

    struct GameObjectActive
    {
        public string name;
        public bool active;
    }
}
