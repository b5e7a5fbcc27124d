using ConfigData;
using UnityCommon;

namespace GameState
{
    /// <summary>
    /// Loads the buff table when first created and answers lookups by id.
    /// </summary>
    public class BufferModel : Singleton<BufferModel>
    {
        private RawDataIntDictionary<buffconfig> mBuffConfig;

        public BufferModel()
        {
            mBuffConfig = buffconfig.CreateRawDataIntDictionary(null);
        }

        /// <summary>
        /// An unknown id gives null; the callers log it.
        /// </summary>
        public buffconfig GetBuffer(int id)
        {
            return mBuffConfig.Get(id, false);
        }

        /// <summary>
        /// Effects the creature itself applies (silence, dizzy, fear, move forbid, super armour,
        /// frozen, no cooldown, weak) stay in C#; every other effect type is handed to the Lua
        /// buff handler.
        /// </summary>
        public bool IsBufferEffectGoesToLua(int type)
        {
            switch ((eBufferEffect)type)
            {
                case eBufferEffect.bSilence:
                case eBufferEffect.bDizzy:
                case eBufferEffect.bFear:
                case eBufferEffect.bMoveForbid:
                case eBufferEffect.bSuper:
                case eBufferEffect.bFrozen:
                case eBufferEffect.bSkillNoCd:
                case eBufferEffect.bWeak:
                    return false;
            }
            return true;
        }
    }
}
