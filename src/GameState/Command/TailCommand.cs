using GameLogic;
using UnityEngine;

namespace GameState.Command
{
    /// <summary>
    /// What the main player does once its main command and AI are done: cast a skill at a target,
    /// or walk to a point.
    /// </summary>
    public class TailCommand
    {
        public int SkillID;
        public long TargetHandle;
        public Vector3 Position;

        public void Apply(PlayerAvatar player)
        {
            if (SkillID > 0)
                player.CommandClientSkill(SkillID, 0, false, TargetHandle, Position.x, Position.z, 0f);
            else
                player.CommandWalk(Position, 1);
        }
    }
}
