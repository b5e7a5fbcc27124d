using System.Collections.Generic;
using ConfigData;
using GameLogic;

namespace GameState.Effect
{
    /// <summary>
    /// The effects of a buff on its creature: its any-effect on the body (HP_HITMASS), its head
    /// effect over the head (HP_TAG_BILLBOARD) and its foot effect at the creature's feet. They play
    /// when the buff starts and stop when it ends.
    /// </summary>
    public class StateEffectBuffEffect : StateEffectBase
    {
        public buffconfig mConfig;
        private List<int> mEffectHandles = new List<int>();

        public override void OnStart(Creature c)
        {
            base.OnStart(c);
            Play("HP_HITMASS", mConfig.anyeff_id);
            Play("HP_TAG_BILLBOARD", mConfig.headeff);
            Play("", mConfig.footeff);
        }

        public override void OnStop()
        {
            for (int i = 0; i < mEffectHandles.Count; i++)
            {
                GameEffects.GameEffectMgr.Instance.StopEffect(mEffectHandles[i]);
            }
            mEffectHandles.Clear();
            base.OnStop();
        }

        private void Play(string hangPoint, int effectID)
        {
            if (effectID <= 0)
                return;
            int handle = mCreature.PlayEffect(hangPoint, effectID);
            if (handle != -1)
                mEffectHandles.Add(handle);
        }
    }
}
