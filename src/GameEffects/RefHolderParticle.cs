using UnityEngine;

namespace GameEffects
{
    /// <summary>
    /// A particle effect made from a prefab the game always keeps loaded (as the direction arrow
    /// under the player), holding that prefab while it lives.
    /// </summary>
    public class RefHolderParticle : MonoBehaviour
    {
        public GameObject Prefab;
    }
}
