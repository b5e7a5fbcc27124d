/*
 * A HUDComponent subtype whose Awake only defers to the base.
 */
using UnityEngine;
using UnityEngine.UI;


public class HUDDropItem : HUDComponent
{
    public HUDDropItem()
    {
    }

    protected override void Awake()
    {
        base.Awake();
    }
}
