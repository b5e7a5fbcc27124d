/*
 * A HUDComponent subtype that adds nothing but an empty constructor.
 */
using UnityEngine;

using UnityEngine.UI;

public class HUDTIME : HUDComponent
{
    public HUDTIME()
    {
    }
}
