using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The canvas the HUDs live on. LinkActor gives a scene object a HUD of the prefab of the given
/// index, following the object; a HUD of that prefab that was despawned is used again before a
/// new one is made.
/// </summary>
public class HUDCanvas : MonoBehaviour
{
    public static HUDCanvas Instance;

    public List<HUDComponent> Prefabs = new List<HUDComponent>();

    private Dictionary<int, List<HUDComponent>> mMade = new Dictionary<int, List<HUDComponent>>();

    private void Awake()
    {
        Instance = this;
    }

    private void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }

    /// <summary>
    /// Null when there is no canvas or no prefab of that index.
    /// </summary>
    public static HUDComponent LinkActor(GameLogic.Creature actor, int prefabIndex)
    {
        if (Instance == null || prefabIndex < 0 || prefabIndex >= Instance.Prefabs.Count || Instance.Prefabs[prefabIndex] == null)
        {
            return null;
        }
        List<HUDComponent> made;
        if (!Instance.mMade.TryGetValue(prefabIndex, out made))
        {
            made = new List<HUDComponent>();
            Instance.mMade.Add(prefabIndex, made);
        }
        made.RemoveAll(h => h == null);
        HUDComponent hud = made.Find(h => h.Target == null && !h.gameObject.activeSelf);
        if (hud == null)
        {
            hud = Instantiate(Instance.Prefabs[prefabIndex], Instance.transform);
            made.Add(hud);
        }
        hud.Target = actor.transform;
        hud.gameObject.SetActive(true);
        return hud;
    }
}
