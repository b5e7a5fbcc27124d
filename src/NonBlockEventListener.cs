using UnityEngine;

/// <summary>
/// A UI event listener that lets the event through to the objects under it; Lua reaches it through its binding.
/// </summary>
public class NonBlockEventListener : MonoBehaviour
{
}
