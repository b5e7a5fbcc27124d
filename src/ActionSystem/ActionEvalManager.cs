using System.Collections.Generic;
using GameLogic;

namespace ActionSystem
{
    /// <summary>
    /// A named condition on a creature: it holds when every check added to it holds, so one with
    /// no checks holds for everyone.
    /// </summary>
    public class ActionEvalManager
    {
        public delegate bool EvalCheck(Creature cc);

        private List<EvalCheck> mChecks = new List<EvalCheck>();

        public void AddCheck(EvalCheck check)
        {
            mChecks.Add(check);
        }

        public bool Eval(Creature cc)
        {
            for (int i = 0; i < mChecks.Count; i++)
            {
                if (!mChecks[i](cc))
                    return false;
            }
            return true;
        }
    }
}
