/*
 * A pooled record of one skill use, holding the source handle, skill and action ids, an x/z
 * position, and the game time at which it was filled in. Create takes an instance from the pool
 * and fills it in with Set. The game-state listener calls SkillRecord.Initialize at application
 * startup and does nothing in its other hooks.
 */
using UnityEngine;
using LuaInterface;

namespace Framework
{
    public class SkillRecord : Common.PoolAbleObject<SkillRecord>
    {
        public long srcHandle;
        public int skillID;
        public int actionID;
        public float x;
        public float z;
        public float timestamp;

        public SkillRecord()
        {
        }

        public void Set(long h, int sid, int aid, float _x, float _z)
        {
            srcHandle = h;
            skillID = sid;
            actionID = aid;
            x = _x;
            z = _z;
            // The timestamp is always taken from Time.time when Set runs, never supplied by the
            // caller, so a reused pooled record gets a new time.
            timestamp = Time.time;
        }

        public static SkillRecord Create(long h, int sid, int aid, float _x, float _z)
        {
            var ret = SkillRecord._Create();
            ret.Set(h, sid, aid, _x, _z);
            return ret;
        }
    }

    public class PoolAbleObjectInterface : UnityCommon.Singleton<PoolAbleObjectInterface>, UnityCommon.IGameStateListener
    {
        public PoolAbleObjectInterface()
        {

        }

        public void StartupApplication()
        {
            // This runs once at application startup, before any skill records are created.
            SkillRecord.Initialize();
        }
        public void EnterGameState()
        {
        }

        public void LeaveGameState()
        {
        }
        public void QuitApplication()
        {
        }
    }

}
