using Framework;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class MovieLuaTests
    {
        /// <summary>
        /// A movie's battle as Lua plays it through the stage's wrap: Lua binds its playback and
        /// completion functions, schedules commands and runs the battle, which the frames play by
        /// delay + time / rate, completing once the last command's duration is over.
        /// </summary>
        [Fact]
        public void BattlePlaysScheduledCommandsByTimeThenCompletes()
        {
            LuaState state = new LuaState();
            GameObject root = new GameObject("movie");
            try
            {
                state.Start();
                state.BeginModule(null);
                Framework_MovieStageWrap.Register(state);
                Framework_MovieAnimationStageWrap.Register(state);
                state.EndModule();
                DelegateFactory.Init();
                state.DoString(@"
                    seen = {}
                    function Run(s)
                        s.rate = 2
                        s:BindOnPlayback(function(cmd) seen[#seen + 1] = 'cmd' end)
                        s:BindBattleComplete(function() seen[#seen + 1] = 'done' end)
                        s:ScheduleInput({'later'}, 1000, 400)
                        s:ScheduleInput({'sooner'}, 200, 0)
                        s:RunBattleAnimation()
                    end
                    function Seen() return table.concat(seen, ',') end");
                LuaFunction run = state.GetFunction("Run");
                run.Call(root.AddComponent<MovieAnimationStage>());
                run.Dispose();
                LuaFunction seen = state.GetFunction("Seen");

                EngineLoop.RunFrame(0.2f);
                Assert.Equal("cmd", seen.Invoke<int, string>(0));
                EngineLoop.RunFrame(0.4f);
                Assert.Equal("cmd,cmd", seen.Invoke<int, string>(0));
                EngineLoop.RunFrame(0.3f);
                Assert.Equal("cmd,cmd,done", seen.Invoke<int, string>(0));
                seen.Dispose();
            }
            finally
            {
                Object.DestroyImmediate(root);
                state.Dispose();
            }
        }
    }
}
