using UnityEngine;

/// <summary>
/// The object that receives the platform (Java) side's messages; Lua reaches it through its binding.
/// </summary>
public class JavaProxyCompoent : MonoBehaviour
{
}
