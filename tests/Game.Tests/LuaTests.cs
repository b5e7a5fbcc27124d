using System;
using Framework;
using HedgehogTeam.EasyTouch;
using LocalPersistences;
using LuaInterface;
using UpdateSystem;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The Lua side as the loading state joins it: a main LuaState, the wraps in the build
    /// registered as LuaBinder does (SystemSettingData under CS), and DelegateFactory's factories.
    /// </summary>
    public sealed class LuaTests : IDisposable
    {
        private readonly LuaState L;

        public LuaTests()
        {
            L = new LuaState();
            L.Start();
            L.BeginModule(null);
            L.BeginModule("CS");
            LocalPersistences_SystemSettingDataWrap.Register(L);
            CommonStateCodeWrap.Register(L);
            L.EndModule();
            L.EndModule();
            DelegateFactory.Init();
        }

        public void Dispose()
        {
            L.Dispose();
        }

        private T Run<T>(string chunk, string function, object arg)
        {
            L.DoString(chunk);
            LuaFunction func = L.GetFunction(function);
            try
            {
                func.BeginPCall();
                func.Push(arg);
                func.PCall();
                return func.CheckValue<T>();
            }
            finally
            {
                func.EndPCall();
                func.Dispose();
            }
        }

        [Fact]
        public void LuaReadsAndWritesWrappedMembers()
        {
            SystemSettingData settings = new SystemSettingData();
            settings.openMusic = true;
            settings.maxShowPeople = 20;

            double result = Run<double>(@"
                function Apply(s)
                    s.openSound = not s.openMusic
                    s.maxShowPeople = s.maxShowPeople + 5
                    return s.maxShowPeople * 2
                end", "Apply", settings);

            Assert.Equal(50, result);
            Assert.False(settings.openSound);
            Assert.Equal(25, settings.maxShowPeople);
        }

        [Fact]
        public void EnumValuesAreStaticMembersThatCompareInLua()
        {
            string result = Run<string>(@"
                function Codes()
                    local code = CS.CommonStateCode
                    return tostring(code.IntToEnum(3) == code.eFinish) .. ' ' .. tostring(code.eOK == code.eFinish)
                end", "Codes", null);

            Assert.Equal("true false", result);
            Assert.Equal(CommonStateCode.eCRCError, Run<CommonStateCode>("function Crc() return CS.CommonStateCode.eCRCError end", "Crc", null));
        }

        [Fact]
        public void WrongArgumentTypeIsALuaErrorThatPcallCatches()
        {
            string message = Run<string>(@"
                function Set(s)
                    local ok, err = pcall(function() s.openMusic = 'yes' end)
                    return tostring(ok) .. ': ' .. err
                end", "Set", new SystemSettingData());

            Assert.Equal("false: bad argument #2 (boolean expected, got string)", message);
        }

        [Fact]
        public void MissingObjectAndUnknownMemberAreLuaErrors()
        {
            string message = Run<string>(@"
                function Probe(s)
                    local get = getmetatable(s).__index
                    local _, nilObject = pcall(get, {}, 'openMusic')
                    local _, unknown = pcall(function() s.noSuchField = 1 end)
                    return nilObject .. ' | ' .. unknown
                end", "Probe", new SystemSettingData());

            Assert.Equal("attempt to index openMusic on a nil value | [string \"LuaState.cs\"]:5: field or property noSuchField does not exist", message);
        }

        [Fact]
        public void LuaErrorReachesCSharpAsLuaException()
        {
            LuaException e = Assert.Throws<LuaException>(() => L.DoString("error('broken')"));
            Assert.Contains("broken", e.Message);
            Assert.Contains("stack traceback", e.Message);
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

            LuaFunction plain = L.GetFunction("OnPinch");
            LuaFunction method = L.GetFunction("Handler.OnPinch");
            EasyTouch.PinchHandler d1 = DelegateTraits<EasyTouch.PinchHandler>.Create(plain);
            EasyTouch.PinchHandler d2 = DelegateTraits<EasyTouch.PinchHandler>.Create(method, L.GetTable("Handler"));
            d1(gesture);
            d2(gesture);

            Assert.Same(gesture, Run<Gesture>("function First() return calls[1] end", "First", null));
            Assert.Equal("handler", Run<string>("function Second() return calls[2] end", "Second", null));
        }

        [Fact]
        public void NullFunctionGivesAHandlerThatDoesNothing()
        {
            EasyTouch.TwistHandler d = DelegateTraits<EasyTouch.TwistHandler>.Create(null);
            Assert.NotNull(d);
            d(new Gesture());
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
                events.AttachLuaReference(L);
                events.SetTable("Events");

                UpdateDefines.groupDownloadProgress(3, 1024);

                Assert.Equal("3=1024;", Run<string>("function Seen() return Events.seen end", "Seen", null));
            }
            finally
            {
                events.DestroyLuaReference();
                UpdateDefines.groupDownloadProgress = null;
                UnityCommon.Singleton<ScriptEventInterface>.Release();
            }
        }
    }
}
