/*
 * Each test runs the player on a Lua script and checks the lines that the run prints or logs. The
 * script is the shared Lib below plus a Main function. Most tests go through MapTests.RunMain. The
 * multi-copy treasure test launches the player twice itself, so that it can overwrite one
 * installed table between the runs. Body builds on Attr from MapTests.Lib, Hero makes the main
 * player and Holds reports what hangs on a hang point. With these, assertions can match body
 * names, hang-point contents and the warnings printed for ids that have no config row.
 */
using System.Collections.Generic;
using System.IO;
using ConfigData;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Bodies from the start: Lua makes the shipped monster, NPC and main player with their
    /// charmodelinfo bodies (1001, 2001, 1), the player wearing the shipped weapon 101 (key 51) and
    /// wing 201 (key 56) shown (key 94, the show bits). A body stands under the actor's modelRoot
    /// and takes its creature's name. Hair (key 53), treasure (57) and mount (52) follow by attribute.
    /// Buff 1 plays effect 501 on the body and runs behaviour 101; shader row 'reappear' is shipped.
    /// </summary>
    public class BodyTests
    {
        /// <summary>
        /// Body sets name and body on the attributes, so each created body is named after its
        /// creature. Hero gives the main player job 1 through key 62. Holds returns the first
        /// child's name, or 'nothing' when the point is empty, so a script can print an empty point
        /// without erroring on a missing child.
        /// </summary>
        private const string Lib = @"
            function Body(class, handle, type, id, name, body)
                local a = Attr(class, handle, type, id, 500, 500, 400)
                a.name, a.body = name, body
                return a
            end
            function Hero()
                local a = Body(CS.actor_attr, 1, 2, 1, 'hero', 1)
                a:SetInt(62, 1) a:SetInt(94, 7) a:SetUInt(51, 101) a:SetUInt(56, 201)
                return EI.CreatePlayer(a)
            end
            function Holds(node)
                return node.childCount > 0 and node:GetChild(0).gameObject.name or 'nothing'
            end
            ";

        [Fact]
        public void LuaMakesEntitiesWithTheirBodiesAndPlaysAnEffectOnTheMonstersBody()
        {
            // The three creatures are a monster of type 3, an NPC of type 10 and the main player.
            // Effect 501 is played on monster 101's HP_HITMASS point, and then effect 999, which
            // has no row, is tried on the same point.
            string output = MapTests.RunMain(Lib + @"
                function Main()
                    local made = {EI.CreateNonPlayer(Body(CS.monster_attr, 101, 3, 1001, 'wolf', 1001)),
                        EI.CreateNonPlayer(Body(CS.monster_attr, 102, 10, 2001, 'elder', 2001)), Hero()}
                    for _, c in ipairs(made) do
                        print('body: ' .. c.BodyTransform.parent.gameObject.name .. '/' .. c.BodyTransform.gameObject.name)
                    end
                    local effect = CS.EffectInterface.EntityPlayEffect(101, 'HP_HITMASS', 501)
                    print('effect ' .. effect .. ', HP_HITMASS holds ' .. made[1].BodyTransform:Find('HP_HITMASS').childCount)
                    print('unknown: ' .. CS.EffectInterface.EntityPlayEffect(101, 'HP_HITMASS', 999))
                    made[1]:SetCull(true, true, true)
                    print('culled and shown again: ' .. tostring(made[1]:SetUnCull(true, true) and made[1].IsVisible))
                end");

            Assert.Contains("body: modelRoot/wolf", output);
            Assert.Contains("body: modelRoot/elder", output);
            Assert.Contains("body: modelRoot/hero", output);
            // EntityPlayEffect returns 1 for the played effect, and that effect leaves one child
            // under HP_HITMASS. An effect id with no row returns -1 instead.
            Assert.Contains("effect 1, HP_HITMASS holds 1", output);
            Assert.Contains("unknown: -1", output);
            // SetUnCull must return true and leave the monster visible again after SetCull hid it.
            Assert.Contains("culled and shown again: true", output);
            Assert.DoesNotContain("Reader File", output);
        }

        [Fact]
        public void TheMainPlayersWeaponAndWingHangOnTheirHangPoints()
        {
            // ShowSwimState(4) empties the right-hand point and ShowSwimState(0) refills it. The
            // 20-then-0 pair checks that leaving that second state also brings the weapon back.
            // ChangeWeapon(999) only logs, because weapon 999 has no row.
            string output = MapTests.RunMain(Lib + @"
                function Main()
                    local hero = Hero()
                    print('HP_RH holds ' .. Holds(hero.BodyTransform:Find('HP_RH')) .. ', HP_WING holds ' .. Holds(hero.BodyTransform:Find('HP_WING')))
                    hero:ShowSwimState(4)
                    print('swimming HP_RH holds ' .. Holds(hero.BodyTransform:Find('HP_RH')))
                    hero:ShowSwimState(0)
                    print('out of the water HP_RH holds ' .. Holds(hero.BodyTransform:Find('HP_RH')))
                    hero:ShowSwimState(20)
                    hero:ShowSwimState(0)
                    print('off the boat HP_RH holds ' .. Holds(hero.BodyTransform:Find('HP_RH')))
                    hero:ChangeWeapon(999)
                end");

            // Attachments are named by their model paths, so the names show which config row each
            // one came from.
            Assert.Contains("HP_RH holds models/weapon_101, HP_WING holds models/wing_201", output);
            Assert.Contains("swimming HP_RH holds nothing", output);
            Assert.Contains("out of the water HP_RH holds models/weapon_101", output);
            Assert.Contains("off the boat HP_RH holds models/weapon_101", output);
            Assert.Contains("LoadAttachment No Config Defined : HP_RH 999", output);
        }

        [Fact]
        public void TheMainPlayersHairTreasureAndMountByAttributeAppearOnTheirHangPointsAndMountZeroDismounts()
        {
            // Attributes are set through EntityManager by handle 1, so the attachments follow
            // attribute changes rather than direct calls. The mount is taken as the hero's last
            // child, and the HP_MOUNT point under its first child shows that the mount model was
            // built. The treasure hangs under EntityManager's own transform, not under the body,
            // and it is checked only inside the delayed callback.
            string output = MapTests.RunMain(Lib + @"
                function Main()
                    local hero = Hero()
                    EM.SetAttrUInt(1, 53, 301) EM.SetAttrUInt(1, 57, 401) EM.SetAttrUInt(1, 52, 501)
                    local mount = hero.transform:GetChild(hero.transform.childCount - 1)
                    print('HP_HAIR holds ' .. Holds(hero.BodyTransform:Find('HP_HAIR')) .. ', mount ' .. mount:GetChild(0):Find('HP_MOUNT').gameObject.name .. ' shown ' .. tostring(mount.gameObject.activeSelf))
                    After(1, function()
                        local t, h = EM.Instance.transform:Find('treasure_401(Clone)').position, hero.transform.position
                        print(string.format('treasure %.1f above, %.1f away', t.y - h.y, math.sqrt((t.x - h.x) ^ 2 + (t.z - h.z) ^ 2)))
                        EM.SetAttrUInt(1, 52, 0)
                        print('mount 0 shown ' .. tostring(mount.gameObject.activeSelf))
                        EM.SetAttrUInt(1, 53, 997) EM.SetAttrUInt(1, 57, 998) EM.SetAttrUInt(1, 52, 999)
                    end)
                end");

            Assert.Contains("HP_HAIR holds models/hair_301, mount HP_MOUNT shown true", output);
            // Both distances are measured from the hero's position: 1.5 up, and 1.0 across the
            // ground plane, taken as the root of the summed squared x and z differences.
            Assert.Contains("treasure 1.5 above, 1.0 away", output);
            // Mount 0 only deactivates the mount object; the same transform is read again and
            // still exists.
            Assert.Contains("mount 0 shown false", output);
            // Unknown hair goes through LoadAttachment, whose message names the hang point.
            // Unknown treasure and mount go through LoadMainAsset, whose message names only the
            // id.
            Assert.Contains("LoadAttachment No Config Defined : HP_HAIR 997", output);
            Assert.Contains("LoadMainAsset No Config Defined :998", output);
            Assert.Contains("LoadMainAsset No Config Defined :999", output);
            Assert.DoesNotContain("Reader File", output);
        }

        [Fact]
        public void HidingTheFlowHidesEveryCopyOfATreasureWithSeveralCopies()
        {
            using (TempFolder dir = new TempFolder())
            {
                Directory.CreateDirectory(dir.File("lua"));
                // Main.lua carries MapTests.Lib as well, because this test launches the player
                // itself instead of going through MapTests.RunMain.
                File.WriteAllText(dir.File("lua/Main.lua"), MapTests.Lib + Lib + @"
                    function Main()
                        local hero = Hero()
                        EM.SetAttrUInt(1, 57, 401)
                        After(1, function()
                            hero:SetFlowEnabled(false)
                            local copies, shown, root = 0, 0, EM.Instance.transform
                            for i = 0, root.childCount - 1 do
                                local copy = root:GetChild(i).gameObject
                                if copy.name == 'treasure_401(Clone)' then
                                    copies = copies + 1
                                    if copy.activeSelf then shown = shown + 1 end
                                end
                            end
                            print('treasure copies ' .. copies .. ', shown with the flow hidden ' .. shown)
                        end)
                    end");
                // The first launch installs the tables; the writable one then gives treasure 401
                // three copies.
                StartTests.RunPlayer("--persistent", dir.File("writable"), "--frames", "10");
                // The table is written with zhibaomodelconfig's own MAXKEY and CRC, and with a row
                // for treasure 401 that carries the copy count checked below.
                RawFile file = new RawFile();
                file.StartWrite();
                RawFileWritter.Write(file, 1);
                RawFileWritter.Write(file, 0);
                RawFileWritter.Write(file, 0);
                RawFileWritter.Write(file, zhibaomodelconfig.MAXKEY);
                RawFileWritter.Write(file, zhibaomodelconfig.CRC);
                RawFileWritter.Write(file, 1);
                RawFileWritter.Write(file, 401);
                RawFileWritter.Write(file, 3);
                RawFileWritter.WriteList(file, new List<float> { 1f });
                file.EndWrite(dir.File("writable/config/rawdata/zhibaomodelconfig.data"));
                // The second launch reuses the same writable folder, so it reads the overwritten
                // table. 150 frames at 60 fps cover about 2.5 seconds, time enough for the
                // script's delayed check to run.
                string output = StartTests.RunPlayer("--persistent", dir.File("writable"), "--lua", dir.File("lua"), "--frames", "150", "--fps", "60");

                // Hiding the flow must reach every copy: all three copies exist and none of them
                // stays active.
                Assert.Contains("treasure copies 3, shown with the flow hidden 0", output);
            }
        }

        [Fact]
        public void AClientBuffPlaysItsEffectAndRunsItsBehaviourOnTheMonsterAndAnUnknownBuffLogs()
        {
            // Buff 1 is judged three ways: the value it returns, the command it starts and the
            // effect child it adds under HP_HITMASS.
            string output = MapTests.RunMain(Lib + @"
                function Main()
                    local wolf = EI.CreateNonPlayer(Body(CS.monster_attr, 101, 3, 1001, 'wolf', 1001))
                    print('before: ' .. tostring(wolf.RunningMainCommand))
                    print('buff ' .. wolf:AddClientBuff(1) .. ': ' .. tostring(wolf.RunningMainCommand))
                    print('body effects ' .. wolf.BodyTransform:Find('HP_HITMASS').childCount)
                    print('unknown buff ' .. wolf:AddClientBuff(999))
                end");

            Assert.Contains("before: nil", output);
            // AddClientBuff(1) returns -1 for a known buff and leaves an AnyCommand running where
            // there was none before.
            Assert.Contains("buff -1: GameState.Command.AnyCommand", output);
            Assert.Contains("body effects 1", output);
            Assert.Contains("无法找Buffer配置 999", output);
            // A buff with no row logs its id and returns -2, which tells it apart from the -1 of a
            // known buff.
            Assert.Contains("unknown buff -2", output);
        }

        [Fact]
        public void AShippedShaderRowReplacesTheMonstersShaderAndAnUnknownOneWarns()
        {
            // A shipped row replaces the shader silently. 'nope' has no row and only warns, so the
            // script still runs to its end.
            string output = MapTests.RunMain(Lib + @"
                function Main()
                    local wolf = EI.CreateNonPlayer(Body(CS.monster_attr, 101, 3, 1001, 'wolf', 1001))
                    wolf:ReplaceShader('reappear')
                    print('replaced')
                    wolf:ReplaceShader('nope')
                end");

            Assert.Contains("replaced", output);
            Assert.DoesNotContain("shader config reappear", output);
            Assert.Contains("unable to find shader config nope", output);
        }
    }
}
