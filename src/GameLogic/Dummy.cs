/*
 * Gives a presentation-only creature a CharacterController, reusing an existing one or adding one
 * in Awake, and exposes it as the creature's collider.
 */
using UnityEngine;

namespace GameLogic
{
    // Dummy不具备任何逻辑的实现，仅用于表现目的，例如服务端返回的表现动作；
    //     如果希望用的上逻辑，可以考虑类似Dropobject的表现
    /// <summary>
    /// Dummyc角色控制器
    /// </summary>
    public class Dummy : Creature
    {
        protected CharacterController _mDummyController = null;

        /// <summary>
        /// The collider other code sees is this controller, which is null only before Awake runs.
        /// </summary>
        public override Collider ThisCollider
        {
            get
            {
                return _mDummyController;
            }
        }

        protected override void Awake()
        {
            base.Awake();

            DOInitCharacterController();
        }

        public CharacterController DOInitCharacterController()
        {
            _mDummyController = gameObject.GetComponent<CharacterController>();

            if (_mDummyController == null)
            {
                _mDummyController = gameObject.AddComponent<CharacterController>();
            }
            return _mDummyController;
        }
    };

} // namespace GameLogic
