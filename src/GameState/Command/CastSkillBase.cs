using ConfigData;
using GameLogic;
using UnityCommon;
using UnityEngine;

namespace GameState.Command
{
    /// <summary>
    /// Casting a skill: the caster faces its target (the target creature, else the target point)
    /// and runs the skill's action as a behaviour; when that is done the caster is ready for its next
    /// command. Skills that allow it (moveCast) let the caster walk meanwhile.
    /// </summary>
    public abstract class CastSkillBase : Command
    {
        protected int mSkillID;
        protected int mSkillLevel;
        protected long mTargetHandle;
        protected float mTargetX;
        protected float mTargetZ;
        protected skillconfig mConfig;

        public override eCommandType CommandType
        {
            get { return eCommandType.eSkillCommand; }
        }

        public bool CanWalk
        {
            get { return mConfig != null && mConfig.moveCast != 0; }
        }

        protected void InitSkill(Creature owner, int skillID, int skillLevel, long targetHandle, float targetX, float targetZ)
        {
            mConfig = Singleton<SkillModel>.Instance().GetSkill(skillID, true);
            InitCommand(owner, mConfig != null ? mConfig.mActionId : 0, 0);
            mSkillID = skillID;
            mSkillLevel = skillLevel;
            mTargetHandle = targetHandle;
            mTargetX = targetX;
            mTargetZ = targetZ;
        }

        public override void OnAwake()
        {
            FaceTarget();
            base.OnAwake();
        }

        public override eCommandState Update()
        {
            eCommandState state = base.Update();
            if (state != eCommandState.eRunning)
                mIsReadyForNextCommand = true;
            return state;
        }

        protected void FaceTarget()
        {
            Vector3 position = mOwner.ThisTransform.position;
            Vector3 target;
            Creature creature;
            if (mTargetHandle != 0 && EntityManager.Instance.FindEntity(mTargetHandle, out creature) && creature != null && creature != mOwner)
                target = creature.ThisTransform.position;
            else if (mTargetX >= 0f && mTargetZ >= 0f)
                target = new Vector3(mTargetX, position.y, mTargetZ);
            else
                return;
            Vector3 flat = new Vector3(target.x - position.x, 0f, target.z - position.z);
            if (flat.sqrMagnitude > 0f)
                mOwner.ThisTransform.rotation = Quaternion.LookRotation(flat);
        }
    }
}
