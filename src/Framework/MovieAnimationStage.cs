using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// A movie stage that plays a scripted battle: Lua schedules input commands at times (ms),
    /// then RunBattleAnimation hands each to the bound playback function at delay + time / rate,
    /// and calls the battle-complete function once the last command's duration is over. JumpMovie
    /// drops what is left and completes at once. Actors move and animate by name.
    /// </summary>
    public class MovieAnimationStage : MovieStage
    {
        /// <summary>A playback function: gets a scheduled command.</summary>
        public delegate void PlaybackDelegate(object[] command);

        /// <summary>A function called with nothing, such as the battle-complete one.</summary>
        public delegate void VoidDelegate();

        private struct ScheduledInput
        {
            public object[] command;
            public int time;
            public int duration;
        }

        public bool IsRealWorld;
        /// <summary>Seconds before the first scheduled command.</summary>
        public float delay;
        /// <summary>Speed of the playback: 2 plays twice as fast.</summary>
        public float rate = 1f;
        public float selfNextActionTime;
        public float enemyNextActionTime;

        private readonly List<ScheduledInput> m_Inputs = new List<ScheduledInput>();
        private LuaFunction m_OnPlayback;
        private LuaFunction m_OnBattleComplete;
        private int m_Run;

        public void ScheduleInput(object[] command, int time, int duration)
        {
            ScheduledInput input;
            input.command = command;
            input.time = time;
            input.duration = duration;
            m_Inputs.Add(input);
        }

        /// <summary>Tells the bound playback function to play the named playback.</summary>
        public void RunNextPlayback(string playbackName)
        {
            if (m_OnPlayback != null)
                m_OnPlayback.Call(playbackName);
        }

        /// <summary>Plays the stage's predefined action of that name.</summary>
        public void RunPreDefineAction(string playbackName)
        {
            PlayAnimation(playbackName);
        }

        public void SetIsRealWorld(bool isReal)
        {
            IsRealWorld = isReal;
        }

        public void BindOnPlayback(LuaFunction luaFunction)
        {
            m_OnPlayback = luaFunction;
        }

        public void BindBattleComplete(LuaFunction luaFunction)
        {
            m_OnBattleComplete = luaFunction;
        }

        public void RunBattleAnimation()
        {
            int run = ++m_Run;
            float end = delay;
            for (int i = 0; i < m_Inputs.Count; i++)
            {
                object[] command = m_Inputs[i].command;
                float at = delay + m_Inputs[i].time / 1000f / rate;
                AddDelayCallback(at, () =>
                {
                    if (run == m_Run && m_OnPlayback != null)
                        m_OnPlayback.Call(command);
                });
                end = Mathf.Max(end, at + m_Inputs[i].duration / 1000f / rate);
            }
            m_Inputs.Clear();
            AddDelayCallback(end, () =>
            {
                if (run == m_Run)
                    Complete();
            });
        }

        /// <summary>Walks the named actor to pos in moveTime seconds, with the move's animation, after delayTime seconds.</summary>
        public void MoveActor(string name, Vector3 pos, int moveMethod, float moveTime, int delayTime)
        {
            ActorSystem.Actor actor = FindActor(name);
            if (actor == null)
                return;
            AddDelayCallback(delayTime, () =>
            {
                if (actor == null)
                    return;
                actor.SetAnimator(moveMethod, false);
                StartCoroutine(MoveTo(actor.transform, pos, moveTime));
            });
        }

        private System.Collections.IEnumerator MoveTo(Transform actor, Vector3 pos, float moveTime)
        {
            Vector3 from = actor.localPosition;
            for (float t = 0f; t < moveTime && actor != null; t += Time.deltaTime)
            {
                actor.localPosition = Vector3.Lerp(from, pos, t / moveTime);
                yield return null;
            }
            if (actor != null)
                actor.localPosition = pos;
        }

        /// <summary>The named actor runs the animation of that index, time giving its speed.</summary>
        public void PlayTargetAniamtor(string name, int index, bool isSync, float time)
        {
            ActorSystem.Actor actor = FindActor(name);
            if (actor != null)
                actor.RunAnimator(index, false, time);
        }

        /// <summary>Skips the rest of the battle and completes it.</summary>
        public void JumpMovie()
        {
            m_Run++;
            m_Inputs.Clear();
            Complete();
        }

        private void Complete()
        {
            if (m_OnBattleComplete != null)
                m_OnBattleComplete.Call();
        }
    }
}
