/*
 * Adds a serialized label that SetOfflineText shows or hides; the call does nothing when no label
 * is assigned.
 */
using UnityEngine;
using UnityEngine.UI;

public class HUDMonster : HUDComponent
{
    [SerializeField]
    private Text _offlineText;

    public HUDMonster()
    {
    }

    protected override void Awake()
    {
        base.Awake();
    }

    public override void SetOfflineText(bool visible)
    {
        if(_offlineText == null)
        {
            return;
        }

        _offlineText.enabled = visible;
    }
}
