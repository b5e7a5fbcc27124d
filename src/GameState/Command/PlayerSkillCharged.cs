using UnityEngine;

namespace GameState.Command
{
    /// <summary>
    /// A charged skill: it charges, facing its target, until the server ends the charge (with
    /// the release point) or the charge time runs out, then casts as any skill does.
    /// </summary>
    public class PlayerSkillCharged : CastSkillCommand
    {
        private float mChargeTime;
        private bool mCharging;

        public PlayerSkillCharged(float chargeTime)
        {
            mChargeTime = chargeTime;
        }

        public override void OnAwake()
        {
            mCommandTag = eCommandTag.eChargeSkill;
            mCharging = true;
            FaceTarget();
        }

        public override eCommandState Update()
        {
            if (mCharging)
            {
                mChargeTime -= Time.deltaTime;
                if (mChargeTime > 0f)
                    return eCommandState.eRunning;
                Release();
            }
            return base.Update();
        }

        public void ServerChargeEnd(float x, float z)
        {
            if (!mCharging)
                return;
            mTargetX = x;
            mTargetZ = z;
            Release();
        }

        private void Release()
        {
            mCharging = false;
            base.OnAwake();
        }
    }
}
