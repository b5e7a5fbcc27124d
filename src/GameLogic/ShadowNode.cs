using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// A blob shadow under a creature. It sits at the creature's feet; without rotation it keeps
    /// its own facing while the creature turns (as while mounted).
    /// </summary>
    public class ShadowNode : MonoBehaviour
    {
        public bool withRotation = true;

        public void SetupRoot(Transform root)
        {
            transform.SetParent(root, false);
            transform.localPosition = Vector3.zero;
            transform.localRotation = Quaternion.identity;
        }

        void LateUpdate()
        {
            if (!withRotation)
                transform.rotation = Quaternion.identity;
        }
    }
}
