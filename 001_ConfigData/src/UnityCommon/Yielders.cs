using UnityEngine;

namespace UnityCommon
{
    /// <summary>
    /// Shared yield instructions, so coroutines do not allocate one each time they wait.
    /// </summary>
    public static class Yielders
    {
        public static readonly WaitForEndOfFrame EndOfFrame = new WaitForEndOfFrame();
    }
}
