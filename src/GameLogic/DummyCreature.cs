/*
 * Creature for display use that, on Awake, ensures an actor, starts the main behaviour tree and
 * spawns BodyPrefab as its model, with thin wrappers to run commands and animations.
 */
using UnityEngine;
using AssetBundleBuilder;

namespace GameLogic
{
    public class DummyCreature : Creature
    {
        [SerializeField]
        public GameObject BodyPrefab = null;
        protected override void Awake()
        {
            base.Awake();
            Initialize();
        }

        public void RunCommandAny(int id)
        {
            CommandAny(id);
        }

        /// <summary>
        /// Loop and Once differ only in the flag passed to RunAnimator: false for loop, true for
        /// once.
        /// </summary>
        public void PlayAnimatorLoop(int animationID)
        {
            RunAnimator(animationID, false);
        }

        public void PlayAnimatorOnce(int animationID)
        {
            RunAnimator(animationID, true);
        }

        public void Initialize()
        {
            actor = GetComponent<ActorSystem.Actor>();
            // A new Actor is added only when m_hasActor is false.
            if (!m_hasActor)
            {
                actor = gameObject.AddComponent<ActorSystem.Actor>();
            }

            InitialBehaviorTree((int)ConfigData.eEntityBehaviorFsmType.MAIN);

            // BodyPrefab must be set before Awake; the instance keeps its local pose under the
            // model root.
            GameObject body = GameObject.Instantiate(BodyPrefab);
            m_actor.SetMainAsset(body);
            body.transform.SetParent(m_actor.GetModelRoot().transform, false);
        }
    };

} // namespace GameLogic
