/*
 * Exercises game types through their Lua wraps. Most tests run chunks on a bound LuaState, call a
 * named global through CallLua and compare the string it returns. One test instead starts the
 * player process with its own Main.lua and checks what it prints. Frames are advanced with
 * EngineLoop.RunFrame or UpdateManagerTests.RunUntil so that delay callbacks, cool-downs and asset
 * loads can complete between calls. Dispose destroys the game objects the tests create under fixed
 * names, then disposes the state.
 */
using System;
using System.IO;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The first-commit classes' wraps as Lua calls them: from the start with a Main.lua, and on a
    /// state that LuaBinder.Bind has registered whole, as loading binds it.
    /// </summary>
    public sealed class LuaWrapsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each Fact, so each test gets its own state. Lua globals
        /// such as fired, window or List persist across the CallLua calls within one test because
        /// all of them run on this state.
        /// </summary>
        private readonly LuaState L;

        public LuaWrapsTests()
        {
            L = LuaBasicsTests.Bound();
        }

        public void Dispose()
        {
            // These names match the objects the tests create: 'delay host' in the delay and
            // skill-slot tests, and 'GUI_ROOT' and 'top layer' in LoadWindow. A test that made
            // none of them finds null and skips it.
            foreach (string name in new[] { "delay host", "GUI_ROOT", "top layer" })
            {
                GameObject made = GameObject.Find(name);
                if (made != null)
                {
                    UnityEngine.Object.DestroyImmediate(made);
                }
            }
            // The state is disposed only after the scene objects are destroyed.
            L.Dispose();
        }

        /// <summary>
        /// Runs chunk first so it can define the function it then calls. An empty chunk calls a
        /// function that an earlier chunk defined, which is how Fired and Loaded are reused.
        /// </summary>
        private string CallLua(string chunk, string name)
        {
            L.DoString(chunk);
            LuaFunction func = L.GetFunction(name);
            try
            {
                // Passes a dummy 0 that the Lua functions ignore and converts the single return
                // value to a string. Every function called this way therefore returns a string,
                // such as '' or the result of tostring.
                return func.Invoke<int, string>(0);
            }
            finally
            {
                // The function reference is released even when Invoke throws a Lua error.
                func.Dispose();
            }
        }

        [Fact]
        public void AppConfigFromLuaAnswersTheShippedValuesAndTheDefaultForAMissingKey()
        {
            using (TempFolder dir = new TempFolder())
            {
                string lua = Path.Combine(dir.Path, "lua");
                Directory.CreateDirectory(lua);
                // Reads three shipped keys and three missing ones. Each missing key must answer
                // the default passed with it, so the expected line ends with 'fallback 7 true'.
                File.WriteAllText(Path.Combine(lua, "Main.lua"), @"
                    function Main()
                        local A = CS.AppDataModel
                        print('config: ' .. table.concat({A.AppConfig_GetString('assetBundlePath', 'none'), A.AppConfig_GetInt('log', 5),
                            tostring(A.AppConfig_GetBool('updateManager.logWWW', false)), A.AppConfig_GetString('no.such.key', 'fallback'),
                            A.AppConfig_GetInt('no.such.key', 7), tostring(A.AppConfig_GetBool('no.such.key', true))}, ' '))
                    end");

                // The persistent and lua folders both live inside the temp folder, so they are
                // removed with it after the 120 frames finish.
                string output = StartTests.RunPlayer("--persistent", Path.Combine(dir.Path, "persistent"), "--lua", lua, "--frames", "120");

                Assert.Contains("config: AssetBundles 1 true fallback 7 true", output);
            }
        }

        [Fact]
        public void DelayedCallFromLuaRunsAfterTheDelayAndNotBefore()
        {
            // The stage is added to a fresh 'delay host' object, which Dispose removes. The
            // callback increments a Lua global so that later chunks can read how many times it
            // ran.
            L.DoString(@"
                fired = 0
                function Arm()
                    local stage = UnityEngine.GameObject.New('delay host'):AddComponent(typeof(CS.MovieStageScene))
                    stage:AddDelayCallback(0.5, function() fired = fired + 1 end)
                    return ''
                end");
            CallLua("", "Arm");

            // Two 0.2 s frames reach 0.4 s, short of the 0.5 s delay, so the count must still be
            // 0. Two more frames reach 0.8 s, and the count must be exactly 1, so the callback ran
            // once and did not repeat.
            EngineLoop.RunFrame(0.2f);
            EngineLoop.RunFrame(0.2f);
            Assert.Equal("0", CallLua("function Fired() return tostring(fired) end", "Fired"));
            EngineLoop.RunFrame(0.2f);
            EngineLoop.RunFrame(0.2f);
            Assert.Equal("1", CallLua("", "Fired"));
        }

        /// <summary>
        /// The prefab form as the bundle name on a GUI root of the test's own; lua loads it with
        /// LoadWindow onto a layer, and the test runs frames until Lua's Loaded() answers true.
        /// </summary>
        private void LoadWindow(string name, string prefab, string lua)
        {
            // The prefab text is written to a file, loaded as an AssetBundle and cached under the
            // bundle name before the temp folder is deleted.
            using (TempFolder dir = new TempFolder())
            {
                File.WriteAllText(dir.File("bundle"), prefab);
                // The returned instance is discarded; only the call itself matters before
                // CachingAsset runs.
                Loaders.AssetLoader.GetInstance();
                PoolSystem.AssetCacheManager.CachingAsset(name, 0, new AssetBundleBuilder.AssetBundleRef(name, AssetBundle.LoadFromFile(dir.File("bundle"))));
            }
            // Dispose destroys this GUI_ROOT.
            new GameObject("GUI_ROOT").AddComponent<VELNOZO.VELNOZOManager>();
            // The caller's chunk is appended right after InsertCanvas, so the 'top layer' canvas
            // exists at index 0 before the caller's LoadWindow call runs.
            L.DoString("CS.UIManager.InsertCanvas(0, UnityEngine.GameObject.New('top layer'))" + lua);
            // Loading completes over several frames, so frames run until the caller's Loaded()
            // returns 'true'. Every caller must define Loaded.
            UpdateManagerTests.RunUntil(() => CallLua("", "Loaded") == "true");
        }

        [Fact]
        public void AWindowThatLoadWindowHandsLuaIsShownCalledAndClosed()
        {
            // The bundle holds only the VELNOZOWindowLua component. The load callback stores that
            // component in the global window, which is what Loaded waits for.
            LoadWindow("ui/hello", "Lua.VELNOZOWindowLua, Game\n", @"
                Hello = {}
                function Hello:Greet(who) greeted = tostring(self == Hello) .. ' ' .. who end
                CS.UIManager.sOnVELNOZOWindowLuaLoaded = function(param, go) window = go:GetComponent(typeof(CS.VELNOZOWindowLua)) end
                CS.UIManager.LoadWindow('hello', 'ui/hello', 'Hello', true, false)
                function Loaded() return tostring(window ~= nil) end");

            // Expected sequence: the window starts inactive, Show activates it, Call runs
            // Hello:Greet with self equal to Hello and 'lua' as its argument, and Close
            // deactivates the window again.
            Assert.Equal("false true true lua false", CallLua(@"
                function Use()
                    local hidden = window.gameObject.activeSelf
                    window:Show()
                    local shown = window.gameObject.activeSelf
                    window:Call('Greet', 'lua')
                    window:Close()
                    return table.concat({tostring(hidden), tostring(shown), greeted, tostring(window.gameObject.activeSelf)}, ' ')
                end", "Use"));
        }

        [Fact]
        public void AScrollerFromABundleRefreshesTheCellsThatFitInTheViewSizeThatLuaGrowsAndLuaReadsEachCellsDataIndex()
        {
            // Lua raises the view's height from 150 to 250 before InitData(5, 100) and the reload.
            // The first refresh therefore covers the cells that fit this taller view, which the
            // first assert expects to be 0, 1 and 2.
            LoadWindow("ui/list", "UnityEngine.RectTransform, UnityEngine\nLua.EnhancedScrollerLua, Game\nCellViewPrefab = Cell\n"
                + "[View]\nEnhancedUI.EnhancedScroller.EnhancedScroller, Plugins\nUnityEngine.RectTransform, UnityEngine\nsizeDelta = 100, 150\n"
                + "[Cell]\nLua.EnhancedScrollerCellViewLua, Game\n", @"
                List = { refreshed = {} }
                function List:RefreshCellView(cell) table.insert(self.refreshed, cell.dataIndex) end
                CS.UIManager.sOnVELNOZOWindowLuaLoaded = function(param, go)
                    local list = go:GetComponent(typeof(CS.EnhancedScrollerLua))
                    List.window = list
                    local view = list.Scroller.transform
                    view.sizeDelta = {x = view.sizeDelta.x, y = view.sizeDelta.y + 100}
                    list:InitData(5, 100)
                    list:DoReloadData(0)
                    list:DoRefreshActiveCellViews()
                    loaded = true
                end
                CS.UIManager.LoadWindow('list', 'ui/list', 'List', true, false)
                function Loaded() return tostring(loaded) end");

            Assert.Equal("0 1 2", CallLua("function Refreshed() return table.concat(List.refreshed, ' ') end", "Refreshed"));
            // refreshed is emptied first so that only cells refreshed after the jump are counted.
            // The expected set starts at 2, before the jump's index of 3, and ends at 4, the last
            // of the five cells.
            Assert.Equal("2 3 4", CallLua(@"
                function Jumped()
                    List.refreshed = {}
                    List.window:JumpToDataIndex(3)
                    List.window:DoRefreshActiveCellViews()
                    return table.concat(List.refreshed, ' ')
                end", "Jumped"));
        }

        [Fact]
        public void TheMainPlayersFormationReachesLuaAsAListWithItsCountAndItems()
        {
            // The list is indexed from 0 as in C#, so with a count of 8, items 0 and 7 exist.
            // Reading index 8 raises an error, and pcall reports it as false.
            string output = MapTests.RunMain(@"
                function Main()
                    local units = MainPlayer():CapturePosition({x = 5, y = 0, z = 5})
                    print(string.format('formation: %d %s %s %s', units.Count, tostring(units[0]), tostring(units[7]), tostring(pcall(function() return units[8] end))))
                end");

            Assert.Contains("formation: 8 ActorSystem.FormationUnit ActorSystem.FormationUnit false", output);
        }

        [Fact]
        public void LuaFunctionsSetAsASkillSlotsCoolDownEndAndAnAttributesChangeEventAreCalledBack()
        {
            // SetInt changes key 3 from 0 to 9, so the change event hears key 3, new 9 and old 0.
            // The chunk also starts a 0.1 s cool-down on a slot whose SkillID is 7.
            CallLua(@"
                heard = ''
                function Arm()
                    attr = NetWorkUnit.NetAttributeBase.New()
                    attr.OnIntChangeEvent = function(key, new, old) heard = heard .. string.format('int %d %d %d;', key, new, old) end
                    attr:SetInt(3, 9)
                    local slot = UnityEngine.GameObject.New('delay host'):AddComponent(typeof(CS.CSUISkillSlot))
                    slot.SkillID = 7
                    slot.onCoolDownEnd = function(id) heard = heard .. 'cd ' .. id end
                    slot:SetCoolDown(0.1)
                    return ''
                end", "Arm");

            // The two frames give 0.4 s, well past the 0.1 s cool-down. The int event fired during
            // SetInt, so its text comes before the cool-down text in heard.
            EngineLoop.RunFrame(0.2f);
            EngineLoop.RunFrame(0.2f);

            Assert.Equal("int 3 9 0;cd 7", CallLua("function Heard() return heard end", "Heard"));
        }

        [Fact]
        public void CallsThatFitNoOverloadAreLuaErrorsThatPcallCatches()
        {
            // Each pcall yields false and a message, and only the messages are joined. In the
            // first, 'log' is followed by the number 1 where a boolean is expected. In the second,
            // GetVersionJsonByKey gets no arguments. In the third, BodySpeedWeight is read through
            // CS.Creature, and the error reports a nil value.
            string errors = CallLua(@"
                function Errors()
                    local _, wrongType = pcall(CS.AppDataModel.AppConfig_GetBool, 'log', 1)
                    local _, noOverload = pcall(CS.AppDataModel.GetVersionJsonByKey)
                    local _, noObject = pcall(function() return CS.Creature.BodySpeedWeight end)
                    return table.concat({wrongType, noOverload, noObject}, '|')
                end", "Errors");

            Assert.Equal("bad argument #2 (boolean expected, got number)|invalid arguments to method: AppDataModel.GetVersionJsonByKey"
                + "|attempt to index BodySpeedWeight on a nil value", errors);
        }
    }
}
