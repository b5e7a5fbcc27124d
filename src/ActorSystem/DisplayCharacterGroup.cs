using UnityEngine;

namespace ActorSystem
{
    /// <summary>
    /// A group of characters shown together; Lua reaches it through its binding.
    /// </summary>
    public class DisplayCharacterGroup : MonoBehaviour
    {
    }
}
