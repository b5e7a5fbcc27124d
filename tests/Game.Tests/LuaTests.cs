/*
 * Builds a LuaState with three wraps registered in the CS module, plus the delegate factories. The
 * tests check what crosses between C# and Lua: globals set from UIHelper, wrapped fields read and
 * written, the errors wrong use raises, enum values, delegates made from Lua functions and script
 * events raised from C#. Tests that change shared static state put it back in finally, so other
 * tests start from the defaults. That state is the enemy camps,
 * UpdateDefines.groupDownloadProgress and the ScriptEventInterface singleton.
 */
using System;
using ConfigData;
using Framework;
using HedgehogTeam.EasyTouch;
using LocalPersistences;
using Lua;
using LuaInterface;
using UnityCommon;
using UpdateSystem;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The Lua side as the loading state joins it: a main LuaState, the wraps in the build
    /// registered in the modules LuaBinder puts them in, and DelegateFactory's factories.
    /// </summary>
    public sealed class LuaTests : IDisposable
    {
        private readonly LuaState L;

        public LuaTests()
        {
            L = new LuaState();
            L.Start();
            // The null module is the global table, and the nested CS module makes each wrap
            // reachable as CS.Name. Each BeginModule is closed by its own EndModule, in reverse
            // order.
            L.BeginModule(null);
            L.BeginModule("CS");
            LocalPersistences_SystemSettingDataWrap.Register(L);
            CommonStateCodeWrap.Register(L);
            ConfigData_EntityDefinesWrap.Register(L);
            L.EndModule();
            L.EndModule();
            // The delegate tests below rely on the factories this registers.
            DelegateFactory.Init();
        }

        public void Dispose()
        {
            L.Dispose();
        }

        /// <summary>Runs chunk, then calls its function named name with arg and answers the result.</summary>
        private R Call<T, R>(string chunk, string name, T arg)
        {
            // Defining a global of the same name replaces the earlier one, so tests can reuse a
            // function name across calls.
            L.DoString(chunk);
            LuaFunction func = L.GetFunction(name);
            try
            {
                return func.Invoke<T, R>(arg);
            }
            finally
            {
                func.Dispose();
            }
        }

        [Fact]
        public void UIHelperRunsItsChunkInTheMainState()
        {
            // DropObjectInterface asks Lua this way to set the bag-full flag before a pickup.
            UIHelper.DoLuaStr("BagMaxState = 40 + 2");
            // The read goes through L, so it sees 42 only when UIHelper's chunk ran in that same
            // state. Lua numbers come back as double.
            Assert.Equal(42.0, Call<int, double>("function ReadBagMaxState(x) return BagMaxState end", "ReadBagMaxState", 0));
        }

        [Fact]
        public void LuaReadsAndWritesWrappedMembers()
        {
            SystemSettingData settings = new SystemSettingData();
            settings.openMusic = true;
            settings.maxShowPeople = 20;

            double result = Call<SystemSettingData, double>(@"
                function Apply(s)
                    s.openSound = not s.openMusic
                    s.maxShowPeople = s.maxShowPeople + 5
                    return s.maxShowPeople * 2
                end", "Apply", settings);

            // openMusic is true, so openSound becomes false. maxShowPeople goes from 20 to 20 + 5
            // = 25, and the result is 25 * 2 = 50.
            Assert.Equal(50, result);
            Assert.False(settings.openSound);
            Assert.Equal(25, settings.maxShowPeople);
        }

        [Fact]
        public void WrongArgumentTypeIsALuaErrorThatPcallCatches()
        {
            string message = Call<SystemSettingData, string>(@"
                function Set(s)
                    local ok, err = pcall(function() s.openMusic = 'yes' end)
                    return tostring(ok) .. ': ' .. err
                end", "Set", new SystemSettingData());

            // The object is argument #1 and the value is #2, so a string given for the boolean
            // field fails on #2.
            Assert.Equal("false: bad argument #2 (boolean expected, got string)", message);
        }

        [Fact]
        public void GetterWithoutObjectAndUnknownMemberAreLuaErrors()
        {
            string message = Call<SystemSettingData, string>(@"
                function Probe(s)
                    local _, noObject = pcall(getmetatable(s).__index, {}, 'openMusic')
                    local _, unknown = pcall(function() s.noSuchField = 1 end)
                    return noObject .. ' | ' .. unknown
                end", "Probe", new SystemSettingData());

            // Calling __index with a plain table instead of the wrapped object gives the nil-value
            // error. Writing a member the wrap lacks gives an error that carries the chunk name
            // and its line.
            Assert.Equal("attempt to index openMusic on a nil value | [string \"LuaState.cs\"]:4: field or property noSuchField does not exist", message);
        }

        [Fact]
        public void EnumValuesAreStaticMembersThatCompareInLua()
        {
            string result = Call<int, string>(@"
                function Codes(n)
                    local code = CS.CommonStateCode
                    return tostring(code.IntToEnum(n) == code.eFinish) .. ' ' .. tostring(code.eOK == code.eFinish)
                end", "Codes", 3);
            CommonStateCode read = Call<string, CommonStateCode>("function Code(name) return CS.CommonStateCode[name] end", "Code", "eCRCError");

            // IntToEnum(3) equals eFinish while eOK does not. Indexing the enum by a name string
            // returns a value that converts back to the C# enum.
            Assert.Equal("true false", result);
            Assert.Equal(CommonStateCode.eCRCError, read);
        }

        [Fact]
        public void LuaRedefinesACampAndTheEnemyRuleFollows()
        {
            try
            {
                // Player is entity type 1, and its enemy camp is a bit mask, so OR-ing in 1 << npc
                // adds the NPC type. IsEnemy then goes from false to true for player against NPC,
                // but stays false for NPC against player, because only the player's mask changed.
                // Player against type 3 reads true.
                string result = Call<int, string>(@"
                    function MakeNpcsEnemies(npc)
                        local defines = CS.EntityDefines
                        local player = 1
                        local before = defines.IsEnemy(player, npc)
                        defines.DefineEntityEnemyCamp(player, defines.GetEntityEnemyCamp(player) | (1 << npc))
                        return tostring(before) .. ' ' .. tostring(defines.IsEnemy(player, npc)) .. ' ' ..
                            tostring(defines.IsEnemy(npc, player)) .. ' ' .. tostring(defines.IsEnemy(player, 3))
                    end", "MakeNpcsEnemies", (int)eEntityType.EntityType_Npc);

                Assert.Equal("false true false true", result);
            }
            finally
            {
                // The camps are static, so Init puts the defaults back for other tests, even when
                // the assertion fails.
                EntityDefines.Init();
            }
        }

        [Fact]
        public void DelegateFromLuaFunctionRunsIt()
        {
            L.DoString(@"
                calls = {}
                function OnPinch(g) calls[#calls + 1] = g end
                Handler = { name = 'handler' }
                function Handler:OnPinch(g) calls[#calls + 1] = self.name end");
            Gesture gesture = new Gesture();

            EasyTouch.PinchHandler plain = DelegateTraits<EasyTouch.PinchHandler>.Create(L.GetFunction("OnPinch"));
            // The two-argument form binds the table as self, so the method records self.name. The
            // function is fetched by its dotted name.
            EasyTouch.PinchHandler method = DelegateTraits<EasyTouch.PinchHandler>.Create(L.GetFunction("Handler.OnPinch"), L.GetTable("Handler"));
            plain(gesture);
            method(gesture);

            // calls[1] is the very Gesture object passed in, and calls[2] is the handler's name.
            Assert.Same(gesture, Call<int, Gesture>("function Nth(i) return calls[i] end", "Nth", 1));
            Assert.Equal("handler", Call<int, string>("function Nth(i) return calls[i] end", "Nth", 2));
        }

        [Fact]
        public void DelegateOfABoundTypeWithoutItsOwnFactoryPassesArgumentsAndResult()
        {
            // Comparison<int> is one of the types LuaBinder builds through the general factory.
            L.DoString("function Compare(a, b) return b - a end");

            Comparison<int> compare = DelegateTraits<Comparison<int>>.Create(L.GetFunction("Compare"));

            // compare(2, 7) runs b - a = 7 - 2 = 5, which shows that the arguments arrive in order
            // and the number returns as int.
            Assert.Equal(5, compare(2, 7));
        }

        [Fact]
        public void BoundDelegateNameBuildsADelegateFromALuaFunction()
        {
            // LuaBinder.Bind, run to its end as the loading state does, registers DOTween's getter
            // names; the delegate built in Lua returns the function's result to C#.
            LuaState bound = new LuaState();
            try
            {
                bound.Start();
                System.Collections.IEnumerator bind = LuaBinder.Bind(bound);
                while (bind.MoveNext())
                {
                }
                // Bind registers DG.Tweening.Core.DOGetter_float, which turns a Lua function into
                // a DOGetter<float>. Read hands that delegate back to C#, and calling it there
                // runs the function and yields 2.5.
                bound.DoString("Getter = DG.Tweening.Core.DOGetter_float(function() return 2.5 end) function Read() return Getter end");
                LuaFunction read = bound.GetFunction("Read");
                DG.Tweening.Core.DOGetter<float> getter = read.Invoke<int, DG.Tweening.Core.DOGetter<float>>(0);
                read.Dispose();

                Assert.Equal(2.5f, getter());
            }
            finally
            {
                // This state is separate from L, so it is disposed here, even when an assertion
                // fails.
                bound.Dispose();
            }
        }

        [Fact]
        public void NullFunctionGivesAHandlerThatDoesNothing()
        {
            // A null function still yields a non-null handler, and calling that handler returns
            // without error.
            EasyTouch.TwistHandler handler = DelegateTraits<EasyTouch.TwistHandler>.Create(null);

            Assert.NotNull(handler);
            handler(new Gesture());
        }

        [Fact]
        public void DownloadGroupProgressReachesTheLuaTable()
        {
            L.DoString(@"
                Events = { seen = '' }
                function Events:onDownloadGroupProgress(group, downloaded)
                    self.seen = self.seen .. group .. '=' .. downloaded .. ';'
                end");
            ScriptEventInterface events = ScriptEventInterface.Instance();
            try
            {
                // The state is attached before SetTable, which lets the table be found. The
                // callback then calls Events:onDownloadGroupProgress, which appends "3=1024;".
                events.AttachLuaReference(L);
                events.SetTable("Events");

                UpdateDefines.groupDownloadProgress(3, 1024);

                Assert.Equal("3=1024;", Call<string, string>("function Seen(k) return Events[k] end", "Seen", "seen"));
            }
            finally
            {
                // Detaches the state, clears the static delegate and releases the singleton, so
                // the next test gets a fresh ScriptEventInterface.
                events.DestroyLuaReference();
                UpdateDefines.groupDownloadProgress = null;
                Singleton<ScriptEventInterface>.Release();
            }
        }

        [Fact]
        public void ScriptEventsNeedAStateAndSkipMissingHandlers()
        {
            L.DoString("Events = {}");
            ScriptEventInterface events = ScriptEventInterface.Instance();
            try
            {
                // With no state attached, SetTable leaves the delegate unset.
                events.SetTable("Events");
                Assert.Null(UpdateDefines.groupDownloadProgress);

                events.AttachLuaReference(L);
                events.SetTable("Events");
                // With a state attached, the delegate is set even though Events has no
                // onDownloadGroupProgress, and calling it must not throw.
                UpdateDefines.groupDownloadProgress(1, 2);
            }
            finally
            {
                events.DestroyLuaReference();
                UpdateDefines.groupDownloadProgress = null;
                Singleton<ScriptEventInterface>.Release();
            }
        }
    }
}
