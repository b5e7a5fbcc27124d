/*
 * Attachment whose skinned mesh is rebound to an actor's skeleton by looking up the bone names
 * stored in RenderBoneInfo through an IHardPointAccessor. Both binding entry points share one
 * routine guarded by m_hasBound, and OnDespawn clears the binding so the piece can be bound again.
 */
namespace ActorSystem
{
    using UnityEngine;

    public class AttachmentSkinBehavior : AttachmentBehavior
    {
        public SkinnedMeshRenderer _skinedMeshRender;
        public RenderBoneInfo _boneInfo;

        protected bool m_hasBound = false;

        protected override void Awake()
        {
        }

        public override void BindMeshToBone(IHardPointAccessor boneDict)
        {
            DOBindMeshToBone(boneDict);
        }

        protected void DOBindMeshToBone(IHardPointAccessor boneMap)
        {
            // Binding happens at most once until OnDespawn resets the flag.
            if (m_hasBound)
            {
                return;
            }
            if (_skinedMeshRender != null)
            {
                //找到骨骼节点信息
                Transform rootBoneTrans = null;
                // If the root bone or any listed bone is missing, the renderer is left with no
                // bones and no root, and the flag stays unset so a later call can retry.
                if (!boneMap.GetHardPoint(_boneInfo.rootBone, out rootBoneTrans, false, true))
                {
                    _skinedMeshRender.bones = null;
                    _skinedMeshRender.rootBone = null;
                    return;
                }
                // Keeps the order of _boneInfo.bones, so bone indices in the mesh's weights still
                // point at the matching transforms.
                Transform[] newBoneArray = new Transform[_boneInfo.bones.Count];
                for (int i = 0; i < _boneInfo.bones.Count; i++)
                {
                    Transform boneTrans = null;
                    if (!boneMap.GetHardPoint(_boneInfo.bones[i], out boneTrans, false, true))
                    {
                        _skinedMeshRender.bones = null;
                        _skinedMeshRender.rootBone = null;
                        return;
                    }
                    newBoneArray[i] = boneTrans;
                }

                //绑定
                _skinedMeshRender.rootBone = rootBoneTrans;
                _skinedMeshRender.bones = newBoneArray;
                m_hasBound = true;
            }
            else
            {
                Debug.Log("Empty _skinedMeshRender");
            }
        }

        public override void BindMeshToGameObject(IHardPointAccessor boneMap)
        {
            DOBindMeshToBone(boneMap);
        }

        public override void OnDespawn()
        {
            // Unbinds from the skeleton so the pooled piece keeps no references to the previous
            // actor's bones.
            _skinedMeshRender.rootBone = null;
            _skinedMeshRender.bones = null;
            m_hasBound = false;
        }
    }
}
