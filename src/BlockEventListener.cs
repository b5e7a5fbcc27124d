using UnityEngine;

/// <summary>
/// A UI event listener that blocks the event from the objects under it; Lua reaches it through its binding.
/// </summary>
public class BlockEventListener : MonoBehaviour
{
}
