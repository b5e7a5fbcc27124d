using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// The prefabs every scene uses for its entities (the blob shadows by type, the direction arrow
    /// under the player), set on the object in the start scene, and the copies made from them.
    /// </summary>
    public class EntityStaticPrefabs : UnityCommon.SharedSingletonBehaviour<EntityStaticPrefabs>
    {
        public ShadowNode[] ShadowNodePrefabs = new ShadowNode[0];
        public GameObject DirectionalEffectPrefab;
        public ClientDropObject ClientDropObjectPrefab;

        /// <summary>
        /// Null for a type without a prefab.
        /// </summary>
        public ShadowNode CreateShadowNode(int shadowType)
        {
            if (shadowType < 0 || shadowType >= ShadowNodePrefabs.Length || ShadowNodePrefabs[shadowType] == null)
                return null;
            return Instantiate(ShadowNodePrefabs[shadowType]);
        }

        /// <summary>
        /// A copy of the direction arrow, or of a blank object when the scene sets none.
        /// </summary>
        public Component CreateDirectionalEffect()
        {
            GameObject go = DirectionalEffectPrefab != null ? Instantiate(DirectionalEffectPrefab) : new GameObject("DirectionalEffect");
            GameEffects.RefHolderParticle holder = go.GetComponent<GameEffects.RefHolderParticle>();
            if (holder == null)
                holder = go.AddComponent<GameEffects.RefHolderParticle>();
            holder.Prefab = DirectionalEffectPrefab;
            return holder;
        }

        /// <summary>
        /// A copy of the client drop prefab, or a blank one when the scene sets none.
        /// </summary>
        public ClientDropObject CreateClientDropObject(int id)
        {
            if (ClientDropObjectPrefab != null)
                return Instantiate(ClientDropObjectPrefab);
            return new GameObject("ClientDropObject").AddComponent<ClientDropObject>();
        }
    }
}
