/*
 * Each test gets its own LuaState, bound the way loading binds it. The tests run Lua chunks that
 * create or drive Unity objects and C# systems, advance time with EngineLoop.RunFrame and read
 * results back through LuaFunction.Invoke. Dispose destroys any GameObject named "made by lua",
 * the name both object-making tests use, and then disposes the state.
 */
using System;
using System.Collections;
using Framework;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// What tolua's base libraries give Lua (typeof, arrays, enum numbers) and the Unity basics Lua
    /// makes and finds objects with, on a state that LuaBinder.Bind has registered whole.
    /// </summary>
    public sealed class LuaBasicsTests : IDisposable
    {
        private readonly LuaState L;

        public LuaBasicsTests()
        {
            L = Bound();
        }

        /// <summary>A started state with every wrap registered by LuaBinder.Bind and DelegateFactory's factories, as loading makes it.</summary>
        internal static LuaState Bound()
        {
            LuaState state = new LuaState();
            state.Start();
            // Bind yields as it registers, and the empty loop drains the enumerator so every
            // registration finishes before DelegateFactory.Init runs and before the state is
            // handed out.
            IEnumerator bind = LuaBinder.Bind(state);
            while (bind.MoveNext())
            {
            }
            DelegateFactory.Init();
            return state;
        }

        public void Dispose()
        {
            GameObject made = GameObject.Find("made by lua");
            if (made != null)
            {
                UnityEngine.Object.DestroyImmediate(made);
            }
            L.Dispose();
        }

        /// <summary>
        /// Runs the chunk to define globals and invokes the named function with one argument. It
        /// disposes the function in finally, even when the invoke throws.
        /// </summary>
        private R Call<R>(string chunk, string name, object arg)
        {
            L.DoString(chunk);
            LuaFunction func = L.GetFunction(name);
            try
            {
                return func.Invoke<object, R>(arg);
            }
            finally
            {
                func.Dispose();
            }
        }

        [Fact]
        public void WidgetMadeFromLuaRunsItsShownValueToTheValueOverFrames()
        {
            L.DoString(@"
                function Make()
                    local go = UnityEngine.GameObject.New('made by lua')
                    bar = go:AddComponent(typeof(CS.VELNOZOProgressbar))
                    bar.Speed = 40
                    bar.Value = 60
                    local found = UnityEngine.GameObject.Find('made by lua')
                    local ok, err = pcall(go.AddComponent, go, 'VELNOZOProgressbar')
                    return tostring(found:GetComponent(typeof(CS.VELNOZOProgressbar)) == bar.gameObject.transform:GetComponent(typeof(CS.VELNOZOProgressbar)))
                        .. ' ' .. tostring(ok) .. ' ' .. err
                end
                function Shown() return bar.ProgressTextValue end");
            LuaFunction make = L.GetFunction("Make");
            string made = make.Invoke<int, string>(0);
            make.Dispose();
            LuaFunction shown = L.GetFunction("Shown");

            // Find returns the object Make created, so both component lookups give the same
            // component. AddComponent given a string instead of a Type fails inside pcall with the
            // asserted message.
            Assert.Equal("true false bad argument #2 (System.Type expected, got string)", made);
            // No frame has run yet, so the shown value is 0. At Speed 40, one second brings it to
            // 40, and the next stops it at the Value 60 instead of going on to 80.
            Assert.Equal(0.0, shown.Invoke<int, double>(0));
            EngineLoop.RunFrame(1f);
            Assert.Equal(40.0, shown.Invoke<int, double>(0), 3);
            EngineLoop.RunFrame(1f);
            Assert.Equal(60.0, shown.Invoke<int, double>(0), 3);
            shown.Dispose();
        }

        [Fact]
        public void PlaybackCommandReachesLuaAsAZeroBasedArray()
        {
            GameObject root = new GameObject("made by lua");
            Call<object>(@"
                function Play(s)
                    s:BindOnPlayback(function(cmd)
                        seen = string.format('%d %s %g %s', cmd.Length, cmd[0], cmd[1], tostring(pcall(function() return cmd[2] end)))
                    end)
                    s:ScheduleInput({'hit', 30}, 0, 0)
                    s:RunBattleAnimation()
                end", "Play", root.AddComponent<MovieAnimationStage>());
            EngineLoop.RunFrame(0.1f);

            // cmd holds two items at indices 0 and 1, so Length is 2, and reading cmd[2] raises a
            // Lua error that pcall turns into false.
            Assert.Equal("2 hit 30 false", Call<string>("function Seen() return seen end", "Seen", null));
        }

        [Fact]
        public void TimeReadFromLuaGrowsFromFrameToFrame()
        {
            double before = Call<double>("function Clock() return UnityEngine.Time.time end", "Clock", null);
            EngineLoop.RunFrame(0.25f);

            // The empty chunk reuses the Clock that the first call defined, and Time.time has
            // grown by the frame's 0.25.
            Assert.Equal(before + 0.25, Call<double>("", "Clock", null), 3);
        }

        [Fact]
        public void EnumThatNoWrapRegistersTakesItsNumber()
        {
            string state = Call<string>(@"
                function SetState(s)
                    s:SetStoryState(3)
                    local ok = pcall(s.SetStoryState, s, 'eFail')
                    return tostring(s.CurrentStoryState) .. ' ' .. tostring(ok)
                end", "SetState", new StorySystem());

            // The number 3 is taken and reads back as eSuccess, while the name string is rejected,
            // so pcall answers false.
            Assert.Equal("eSuccess false", state);
        }
    }
}
