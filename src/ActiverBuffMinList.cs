using UnityEngine;

/// <summary>
/// The small list of active buffs on the UI; Lua reaches it through its binding.
/// </summary>
public class ActiverBuffMinList : MonoBehaviour
{
}
