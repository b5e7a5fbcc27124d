using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// A calendar widget; Lua reaches it through its binding.
    /// </summary>
    public class MyCalender : MonoBehaviour
    {
    }
}
