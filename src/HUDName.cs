/*
 * A HUDComponent subtype with only an empty constructor; HUDTeleport extends it.
 */
using UnityEngine;

using UnityEngine.UI;


public class HUDName : HUDComponent
{
    public HUDName()
    {
    }
}
