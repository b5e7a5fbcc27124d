using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The canvas the HUDs live on. LinkActor gives a scene object a HUD made from the prefab of the
/// given index, following the object.
/// </summary>
public class HUDCanvas : MonoBehaviour
{
    public static HUDCanvas Instance;

    public List<HUDComponent> Prefabs = new List<HUDComponent>();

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
        HUDComponent hud = Instantiate(Instance.Prefabs[prefabIndex], Instance.transform);
        hud.Target = actor.transform;
        hud.gameObject.SetActive(true);
        return hud;
    }
}
