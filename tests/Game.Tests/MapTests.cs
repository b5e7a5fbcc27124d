/*
 * Writes Main.lua scripts that run in the player process, then checks the player's printed output.
 * Lib supplies shared Lua helpers: Attr fills an attribute object under the keys listed above,
 * MainPlayer creates handle 1 at (5, 5), Show prints an entity's position, and After schedules a
 * callback through EntityManager's delay. RunMain writes Lib followed by a test's Main into a temp
 * lua folder and runs the player for 150 frames at 60 fps. Each test keeps its chained After
 * delays under 2.5 s.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Maps, scene traps, skills and player input from the start: the player runs a Main.lua that
    /// makes entities through EntityInterface and drives SceneInterface and PlayerInput through
    /// their bindings. Attribute keys: 0 id, 1 type, 2 and 3 the position in centimetres, 4 and 5 where
    /// it goes (there already), 11 the move speed in centimetres a second, 51 a trap's distance
    /// moved, 62 an actor's job.
    /// </summary>
    public class MapTests
    {
        /// <summary>
        /// Positions are given in centimetres, so 500, 500 places the player at (5, 5) and a speed
        /// of 400 means 4 units a second. Keys 4 and 5 are set equal to keys 2 and 3, so each
        /// entity starts with nowhere to go.
        /// </summary>
        internal const string Lib = @"
            EI, EM, SI, PI = CS.EntityInterface, CS.EntityManager, CS.SceneInterface, CS.PlayerInput
            function Attr(class, handle, type, id, x, z, speed)
                local a = class.New()
                a.handle = handle
                a:SetInt(0, id)
                a:SetInt(1, type)
                a:SetInt(2, x)
                a:SetInt(3, z)
                a:SetInt(4, x)
                a:SetInt(5, z)
                a:SetUInt(11, speed)
                return a
            end
            function MainPlayer()
                local a = Attr(CS.actor_attr, 1, 2, 1, 500, 500, 400)
                a:SetInt(62, 1)
                return EI.CreatePlayer(a)
            end
            function Show(what, entity)
                local p = entity.transform.position
                print(what .. string.format(' %.2f %.2f %.2f', p.x, p.y, p.z))
            end
            function After(seconds, f) EM.Instance:AddDelayCallback(seconds, f) end
            ";

        /// <summary>
        /// Extra arguments such as --streaming-assets are appended after the fixed ones. The temp
        /// folder, including the writable persistent folder, is deleted once the player returns its
        /// output.
        /// </summary>
        internal static string RunMain(string main, params string[] more)
        {
            using (TempFolder dir = new TempFolder())
            {
                Directory.CreateDirectory(dir.File("lua"));
                File.WriteAllText(dir.File("lua/Main.lua"), Lib + main);
                string[] args = { "--persistent", dir.File("writable"), "--lua", dir.File("lua"), "--frames", "150", "--fps", "60" };
                return StartTests.RunPlayer(args.Concat(more).ToArray());
            }
        }

        [Fact]
        public void LuaEntersTheShippedMapWithTheMainPlayerOnItsGroundAndAnUnknownMapIsRefused()
        {
            // The unknown map '9999' is requested first. Map '1001' loads 0.2 s later, and 0.8 s
            // after that the player, placed 3 units up, must stand on the ground at height 0.
            string output = RunMain(@"
                function Main()
                    local player = MainPlayer()
                    player.transform.position = {x = 5, y = 3, z = 5}
                    SI.LoadSceneMap(0, 1, 500, 500, 0, 'Test Field', '9999', 0)
                    After(0.2, function()
                        SI.LoadSceneMap(0, 1, 500, 500, 0, 'Test Field', '1001', 0)
                        After(0.8, function() Show('player stands at', player) end)
                    end)
                end");

            // The first two lines show the failed lookup and load for 9999. The next three show
            // map 1001 being instanced with a 40 by 40 grid and finishing.
            Assert.Contains("AssetBundleCacheManager:SearchAssetbundleURL no file found 9999", output);
            Assert.Contains("Map load failed: 获取文件失败:9999", output);
            Assert.Contains("[MapLoader] InstanceScene file 1001", output);
            Assert.Contains("GridMap: navigation grid of 40 x 40 cells", output);
            Assert.Contains("[MapLoader] LoadFinish", output);
            Assert.Contains("player stands at 5.00 0.00 5.00", output);
        }

        [Fact]
        public void AMapWhoseBundleLacksItsSceneDataFailsToLoad()
        {
            using (TempFolder dir = new TempFolder())
            {
                // Every shipped streaming asset is copied into the temp folder, so the map bundle
                // can be altered without touching the repository copy.
                string shipped = TempFolder.RepoFile("StreamingAssets");
                foreach (string file in Directory.GetFiles(shipped, "*", SearchOption.AllDirectories))
                {
                    string copy = dir.File(Path.GetRelativePath(shipped, file));
                    Directory.CreateDirectory(Path.GetDirectoryName(copy));
                    File.Copy(file, copy);
                }
                // The 1001 bundle is opened as a zip and its scene_data entry is deleted. Loading
                // is then expected to fail while parsing the scene data and never reach
                // LoadFinish.
                using (ZipArchive map = ZipFile.Open(dir.File("AssetBundles/1001"), ZipArchiveMode.Update))
                {
                    map.GetEntry("scene_data").Delete();
                }

                // --streaming-assets points the player at the altered copy instead of the shipped
                // folder.
                string output = RunMain(@"
                    function Main()
                        MainPlayer()
                        SI.LoadSceneMap(0, 1, 500, 500, 0, 'Test Field', '1001', 0)
                    end", "--streaming-assets", dir.Path);

                Assert.Contains("Map load failed: 解析场景数据出错:1", output);
                Assert.DoesNotContain("[MapLoader] LoadFinish", output);
            }
        }

        [Fact]
        public void EnteringASecondMapLeavesTheFirstAndClearsItsHeldBackEntitiesWhenItsLoadStarts()
        {
            // The main player, removed while it teleports (abnormal condition 10), is held back.
            string output = RunMain(@"
                function Main()
                    local player = MainPlayer()
                    SI.LoadSceneMap(0, 1, 500, 500, 0, 'Test Field', '1001', 0)
                    After(0.5, function()
                        player:SetAbnormalCondition(10, true)
                        EI.RemoveEntity(1)
                        player:SetAbnormalCondition(10, false)
                        After(0.1, function() print('a first map callback') end)
                        print('held back: type ' .. EM.GetAttrInt(1, 1))
                        SI.LoadSceneMap(0, 1, 500, 500, 0, 'Test Field', '1001', 0)
                        print('second load started: type ' .. EM.GetAttrInt(1, 1))
                    end)
                end");

            // While it is held back, the player's type attribute still reads 2.
            Assert.Contains("held back: type 2", output);
            // Once the second load has started, the type reads 0. This line must come after the
            // first map's LoadFinish and before the last one.
            int started = output.IndexOf("second load started: type 0");
            Assert.True(started > output.IndexOf("[MapLoader] LoadFinish"), output);
            Assert.True(output.LastIndexOf("[MapLoader] LoadFinish") > started);
            // The 0.1 s callback scheduled while on the first map is expected never to print after
            // the second map is entered.
            Assert.DoesNotContain("a first map callback", output);
        }

        [Fact]
        public void AMapLoadStartedFromLuaClearsTheHeldBackEntities()
        {
            // The same held-back player is used, but the load starts through GameModeManager
            // instead of SceneInterface. The type must read 0 straight after that call.
            string output = RunMain(@"
                function Main()
                    local player = MainPlayer()
                    player:SetAbnormalCondition(10, true)
                    EI.RemoveEntity(1)
                    player:SetAbnormalCondition(10, false)
                    CS.GameModeManager.Instance:StartLoadSceneMap(true)
                    print('load started: type ' .. EM.GetAttrInt(1, 1))
                end");

            Assert.Contains("load started: type 0", output);
        }

        [Fact]
        public void AnOwnerAndANameSetFromLuaAreWhatTheMonsterMadeFromThemHoldsAndItsCampSetsItsSelection()
        {
            // Monster 201 is the main player's (handle 1): a summon in the player's friendly camp
            // (1 << 24), selected as a friend (2); 202 has no owner and is hostile (1 << 27), selected
            // as an enemy (1).
            string output = RunMain(@"
                local function Monster(handle, owner, name)
                    local a = Attr(CS.monster_attr, handle, 3, 1001, 700, 500, 0)
                    a.owner = owner
                    a.name = name
                    return EI.CreateNonPlayer(a)
                end
                function Main()
                    MainPlayer()
                    for _, e in ipairs({Monster(201, 1, 'Rex'), Monster(202, 0, 'Wolf')}) do
                        print(string.format('%s: %s owned by %d, camp %d, select %d', e.EntityName, tostring(e), e.EntityAttr.owner, e.CampValue, e.SelectEffectType))
                    end
                end");

            // The owned monster is made as GameLogic.Summon, and its object is named Summon while
            // EntityName keeps 'Rex'. The unowned monster stays a GameLogic.Monster named Wolf.
            // The camp values are 1 << 24 = 16777216 and 1 << 27 = 134217728.
            Assert.Contains("Rex: Summon (GameLogic.Summon) owned by 1, camp 16777216, select 2", output);
            Assert.Contains("Wolf: Wolf (GameLogic.Monster) owned by 0, camp 134217728, select 1", output);
        }

        [Fact]
        public void LuaGivesThePlayerItsSkillsAndItsAutoAttackTakesTheNearestMonster()
        {
            // The list holds skill 101 (the normal attack, cast from 2 units; its action lasts
            // 0.5 s), not 102. Monster 102 stands 3.6 units away, 101 stands 4.
            string output = RunMain(@"
                function Main()
                    local player = MainPlayer()
                    EI.CreateNonPlayer(Attr(CS.monster_attr, 101, 3, 1001, 900, 500, 0))
                    local near = EI.CreateNonPlayer(Attr(CS.monster_attr, 102, 3, 1001, 300, 800, 0))
                    player:InitWithNetSkillList({{101, 1, 0, true, 1}}, 0)
                    player:CommandSkill(102, 1, false, 101)
                    print('skill 102 casts ' .. tostring(player.RunningMainCommand ~= nil))
                    player:CommandSkill(101, 1, false, 101)
                    print('skill 101 casts ' .. tostring(player.RunningMainCommand ~= nil))
                    After(0.6, function()
                        print('skill 101 done ' .. tostring(player.RunningMainCommand == nil))
                        player:StartNormalAttack()
                        After(0.8, function()
                            local p, m = player.transform.position, near.transform.position
                            print(string.format('attacks %d from %.1f casting %s', player.CurrentTargetHandle,
                                math.sqrt((p.x - m.x) ^ 2 + (p.z - m.z) ^ 2), tostring(player.RunningMainCommand ~= nil)))
                        end)
                    end)
                end");

            // Skill 102 is not in the list, so commanding it starts nothing. Skill 101 is in the
            // list and starts a command.
            Assert.Contains("skill 102 casts false", output);
            Assert.Contains("skill 101 casts true", output);
            // 0.6 s is past skill 101's 0.5 s action, so its command has ended.
            Assert.Contains("skill 101 done true", output);
            // From (5, 5), monster 102 at (3, 8) is sqrt(4 + 9), about 3.6 units away, while 101
            // at (9, 5) is 4 away. The auto attack picks 102 and closes to 1.x units, within the
            // 2-unit cast range, while casting.
            Assert.Matches(@"attacks 102 from 1\.\d casting true", output);
        }

        [Fact]
        public void TheMainPlayersTeleportWithMode3ResetsTheMapCameraWhichTakesTheBeautifyOption()
        {
            string output = RunMain(@"
                function Main()
                    local player, camera = MainPlayer(), UnityEngine.GameObject.Find('MainCamera')
                    camera.transform.position = {x = 1, y = 2, z = 3}
                    EI.HandleEntityTeleport(1, 0, 2000, 3000, 0, 3)
                    Show('player at', player)
                    Show('camera at', camera)
                    CS.OptionInterface.CameraEffects_SupportBeautify = true
                    print('beautify ' .. tostring(CS.OptionInterface.CameraEffects_SupportBeautify))
                end");

            // Teleport coordinates are in centimetres: 2000 and 3000 become (20, 30). Mode 3 moves
            // the camera, which was first set to (1, 2, 3), back to the origin.
            Assert.Contains("player at 20.00 0.00 30.00", output);
            Assert.Contains("camera at 0.00 0.00 0.00", output);
            Assert.Contains("beautify true", output);
        }

        [Fact]
        public void AfterEnteringTheShippedMapCanMoveAnswersByItsGrid()
        {
            // Map 1001's grid: 40 x 40 walkable cells of 0.5, so 20 units a side.
            string output = RunMain(@"
                local function CanMove(x, z) return tostring(CS.MapHelper.CanMove(x, z, 0.5)) end
                function Main()
                    MainPlayer()
                    print('before the map ' .. CanMove(5, 5))
                    SI.LoadSceneMap(0, 1, 500, 500, 0, 'Test Field', '1001', 0)
                    After(0.5, function() print('in the map ' .. CanMove(5, 5) .. ', off its grid ' .. CanMove(25, 5)) end)
                end");

            // Before any map loads, CanMove answers false even at (5, 5). Afterwards, (5, 5) lies
            // inside the 20-unit square and (25, 5) lies outside it.
            Assert.Contains("before the map false", output);
            Assert.Contains("in the map true, off its grid false", output);
        }

        [Fact]
        public void ATrapWalksItsPathAndEndsWhereItEnds()
        {
            // Path 1 runs (0, 0), (3, 0), (3, 4) from where the trap stands: 7 units, walked at 7
            // units a second, by a trap that has walked some of it and by a new one. Path 9 has no
            // row, and its trap stays where it was made.
            string output = RunMain(@"
                local function Trap(handle, path, moved)
                    local a = Attr(CS.monster_attr, handle, 12, 1, 500, 500, 700)
                    a:SetUInt(51, moved)
                    a.movetype = 5
                    a.npc_func = path
                    return EI.CreateNonPlayer(a)
                end
                function Main()
                    local trap, lost, new = Trap(301, 1, 1), Trap(302, 9, 1), Trap(303, 1, 0)
                    After(0.5, function() Show('trap on its way at', trap) end)
                    After(1.5, function() Show('trap ends at', trap) Show('pathless trap at', lost) Show('new trap ends at', new) end)
                end");

            // Half a second at 7 units a second is 3.5 units along the path from (5, 5): 3 along x
            // to reach 8, then 0.5 along z to reach 5.5. The assert leaves the following digit
            // open.
            Assert.Contains("trap on its way at 8.00 0.00 5.5", output);
            // Both walking traps end at the path's last point, (5 + 3, 5 + 4) = (8, 9), after
            // about one second, before the 1.5 s check.
            Assert.Contains("trap ends at 8.00 0.00 9.00", output);
            // The failed lookup of path 9 is printed, and that trap stays where it was made.
            Assert.Contains("unable to find 9 in", output);
            Assert.Contains("pathless trap at 5.00 0.00 5.00", output);
            Assert.Contains("new trap ends at 8.00 0.00 9.00", output);
        }

        [Fact]
        public void TheJoystickWalksTheMainPlayerItsWayAndReleaseStopsIt()
        {
            // The stick, held forward, is read every 0.1 s for a second; the player walks 4 units
            // a second. Before Subscribe the input steers nothing.
            string output = RunMain(@"
                Input = {}
                function Input:OnSelectTarget(handle) print('Lua hears the target ' .. tostring(handle)) end
                function Main()
                    local player = MainPlayer()
                    local monster = EI.CreateNonPlayer(Attr(CS.monster_attr, 101, 3, 1001, 800, 800, 0))
                    PI.Instance:SetTable('Input')
                    PI.PlayerAvatarControl_OnJoystickMoveStart()
                    PI.PlayerAvatarControl_OnJoystickMove({x = 1, y = 0})
                    After(0.2, function()
                        Show('unsubscribed stick leaves the player at', player)
                        PI.Instance:Subscribe()
                        PI.CreateTouchFilters(1)
                        PI.AddTouchFilter(0, 3)
                        PI.SetTOUCHMASK(1)
                        PI.PlayerAvatarControl_OnTouchUp({x = 8, y = 0, z = 8}, monster.gameObject, 0, false)
                        PI.PlayerAvatarControl_OnJoystickMoveStart()
                        for i = 0, 10 do
                            After(i * 0.1, function() PI.PlayerAvatarControl_OnJoystickMove({x = 0, y = 1}) end)
                        end
                        After(1.05, function()
                            Show('stick released at', player)
                            PI.PlayerAvatarControl_OnJoystickMoveEnd()
                            After(0.5, function() Show('player stopped at', player) end)
                        end)
                    end)
                end");

            // Before Subscribe, the stick moved to the right yet the player did not move.
            Assert.Contains("unsubscribed stick leaves the player at 5.00 0.00 5.00", output);
            // With the touch filters and mask set, the touch on the monster's object reaches
            // Input:OnSelectTarget with handle 101.
            Assert.Contains("Lua hears the target 101", output);
            // A stick y of 1 walks the player along +z from 5. About one second at 4 units a
            // second gives 9, and the pattern accepts 8.50 to 9.99 to allow for frame timing.
            Assert.Matches(@"stick released at 5\.00 0\.00 (8\.[5-9]\d|9\.\d\d)", output);
            // The position printed at release must be printed again 0.5 s later, so releasing the
            // stick leaves the player where it stood.
            string released = System.Text.RegularExpressions.Regex.Match(output, @"stick released at (\S+ \S+ \S+)").Groups[1].Value;
            Assert.Contains("player stopped at " + released, output);
        }
    }
}
