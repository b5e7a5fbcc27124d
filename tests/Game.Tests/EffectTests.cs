/*
 * Runs the player on a written Main.lua and checks the lines it prints. Run sets up the Lua folder
 * and a writable folder and returns the output. A second Run on the same folder reuses what the
 * first left there, which the missing-table test relies on.
 */
using System.IO;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Effects from the start: the loading state reads the shipped effect tables; Lua plays the
    /// shipped effect 501 (its bundle effects/fx_501) through EffectInterface and a story, and an
    /// NPC shows the shipped alarm circle.
    /// </summary>
    public class EffectTests
    {
        /// <summary>
        /// effects() counts the children of GameEffectMgr that have children of their own and lists
        /// their x and z. The expected lines show effect 501 placed at (3,4), the alarm circle
        /// added at (1,2), and the story's effect at the origin, which ending the story with state
        /// 3 (printed as eSuccess) removes.
        /// </summary>
        private const string MainLua = @"
            local EFI = CS.EffectInterface
            local function effects()
                local root, seen = UnityEngine.GameObject.Find('GameEffectMgr').transform, {}
                for i = 0, root.childCount - 1 do
                    local effect = root:GetChild(i)
                    if effect.childCount > 0 then
                        seen[#seen + 1] = effect.position.x .. ' ' .. effect.position.z
                    end
                end
                return #seen .. ' [' .. table.concat(seen, ', ') .. ']'
            end
            function Main()
                print('world: ' .. EFI.PlayEffect_World(501, {x = 3, y = 0, z = 4}, {x = 0, y = 90, z = 0}) .. ' ' .. effects())
                print('unknown: ' .. EFI.PlayEffect_World(999, {x = 0, y = 0, z = 0}, {x = 0, y = 0, z = 0}))
                local npc = CS.monster_attr.New()
                npc.handle = 102
                npc:SetInt(0, 2001)
                npc:SetInt(1, 10)
                CS.EntityInterface.CreateNonPlayer(npc):ShowAlarmCircle({x = 1, y = 0, z = 2}, 10)
                print('alarm: ' .. effects())
                EFI.StopAllEffect()
                local story = CS.StorySystem.Instance
                story:StoryStart(nil, 1, function(state) print('story ended ' .. tostring(state) .. ': ' .. effects()) end)
                story:AddEffectID(501)
                print('story: ' .. effects())
                story:SetStoryState(3)
            end";

        private static string Run(TempFolder dir)
        {
            Directory.CreateDirectory(dir.File("lua"));
            File.WriteAllText(dir.File("lua/Main.lua"), MainLua);
            // 120 frames at 240 fps give half a second of game time for Main and its effects to
            // load.
            return StartTests.RunPlayer("--persistent", dir.File("writable"), "--lua", dir.File("lua"), "--frames", "120", "--fps", "240");
        }

        [Fact]
        public void LuaPlaysAnEffectInTheWorldAndAStoryStopsItsOwn()
        {
            using (TempFolder dir = new TempFolder())
            {
                string output = Run(dir);

                // PlayEffect_World returns 1 for the shipped effect, and one effect stands at x 3,
                // z 4; for the unknown ID 999 it returns 0.
                Assert.Contains("world: 1 1 [3.0 4.0]", output);
                Assert.Contains("unknown: 0", output);
                // StopAllEffect has not run yet, so the world effect is still listed beside the
                // alarm circle.
                Assert.Contains("alarm: 2 [3.0 4.0, 1.0 2.0]", output);
                Assert.Contains("story: 1 [0.0 0.0]", output);
                Assert.Contains("story ended eSuccess: 0 []", output);
            }
        }

        [Fact]
        public void AnEffectThatFollowsACreatureStandsAtItAfterItMovesAndEndsWhenItIsRemoved()
        {
            // The effect is found by its GameObject name before the monster moves. 0.1 s later it
            // stands at the monster's new place, and 0.1 s after the monster is removed it is
            // inactive.
            string output = MapTests.RunMain(@"
                function Main()
                    local monster = EI.CreateNonPlayer(Attr(CS.monster_attr, 101, 3, 1001, 500, 500, 0))
                    CS.EffectInterface.PlayEffect_Creature_Follow(monster, 501, 0, true)
                    local effect = UnityEngine.GameObject.Find('New Game Object')
                    monster.transform.position = {x = 7, y = 0, z = 2}
                    After(0.1, function()
                        Show('effect at', effect)
                        EI.RemoveEntity(101)
                        After(0.1, function() print('effect shows ' .. tostring(effect.activeSelf)) end)
                    end)
                end");

            Assert.Contains("effect at 7.00 0.00 2.00", output);
            Assert.Contains("effect shows false", output);
        }

        [Fact]
        public void WithoutTheEffectTableTheStartGoesOnAndNoEffectPlays()
        {
            using (TempFolder dir = new TempFolder())
            {
                Run(dir);
                // The first run leaves the effect table in the writable folder; deleting it there
                // makes the second run fail to read it.
                File.Delete(dir.File("writable/config/rawdata/effectconfig.data"));
                string output = Run(dir);

                Assert.Contains("effectconfig.data Failed", output);
                // Play then returns 0 and nothing is shown, yet the story still ends with
                // eSuccess.
                Assert.Contains("world: 0 0 []", output);
                Assert.Contains("story ended eSuccess: 0 []", output);
            }
        }
    }
}
