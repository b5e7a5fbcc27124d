using System.Collections.Generic;

namespace EntityModule
{
    /// <summary>
    /// A creature's normal attack combo: its attack skills in order, and which comes next. Using
    /// the attack due moves the combo on; it starts over after the last one or when reset.
    /// </summary>
    public class AttackModule
    {
        public List<int> mNormalAttackIDList = new List<int>();

        private int mNextAttackIndex;

        public void Initialize()
        {
            if (mNextAttackIndex >= mNormalAttackIDList.Count)
                mNextAttackIndex = 0;
        }

        public void Reset()
        {
            mNormalAttackIDList.Clear();
            mNextAttackIndex = 0;
        }

        /// <summary>
        /// The attack due next, or 0 when the creature has none.
        /// </summary>
        public int GetNormalAttackID()
        {
            if (mNormalAttackIDList.Count == 0)
                return 0;
            return mNormalAttackIDList[mNextAttackIndex];
        }

        /// <summary>
        /// 0 when the combo is back at its start.
        /// </summary>
        public int GetNextAttackIndex()
        {
            return mNextAttackIndex;
        }

        public bool IsAttack(int skillID)
        {
            return mNormalAttackIDList.Contains(skillID);
        }

        /// <summary>
        /// Moves the combo on when skillID is the attack due.
        /// </summary>
        public void CheckAndMarkUseNormalAttack(int skillID)
        {
            if (mNormalAttackIDList.Count == 0 || mNormalAttackIDList[mNextAttackIndex] != skillID)
                return;
            mNextAttackIndex = (mNextAttackIndex + 1) % mNormalAttackIDList.Count;
        }

        /// <summary>
        /// Starts the combo over when skillID is one of the attacks.
        /// </summary>
        public void CheckAndResetNormalAttackQueue(int skillID)
        {
            if (IsAttack(skillID))
                mNextAttackIndex = 0;
        }
    }
}
