/*
 * A HUDName subtype that restores its own static default name color after the base Despawn.
 */
using UnityEngine;


public class HUDTeleport : HUDName
{
    public HUDTeleport()
    {
    }

    public override void Despawn()
    {
        base.Despawn();
        SetNameColor(sDefaultColor);
    }

    static Color sDefaultColor = new Color(0.19215687f, 0.36078432f, 0.7647059f);//49,92,195
}
