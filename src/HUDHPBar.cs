/*
 * A HUDComponent subtype whose Awake override only calls the base.
 */
using UnityEngine;
using UnityEngine.UI;


public class HUDHPBar : HUDComponent
{
    public HUDHPBar()
    {
    }

    protected override void Awake()
    {
        base.Awake();
    }
}
