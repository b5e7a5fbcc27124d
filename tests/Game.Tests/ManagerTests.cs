using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Common;
using ConfigData;
using Framework;
using GameCore;
using GameLogic;
using LuaInterface;
using NetWorkUnit;
using PoolSystem;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The game's managers that the start puts on ManagerRoot, and the entities Lua makes through
    /// EntityInterface from the start.
    /// </summary>
    public class ManagerTests
    {
        [Fact]
        public void TheStartsManagersTakeAPublicChatPacketToChatInterface()
        {
            // Both paths point at the repository's StreamingAssets before ManagerRoot.Create, so
            // any config read during creation finds the shipped tables.
            Application.streamingAssetsPath = TempFolder.RepoFile("StreamingAssets");
            RawDataConfig.s_RootPath = TempFolder.RepoFile("StreamingAssets") + "/";
            ManagerRoot.Create();
            Assert.NotNull(EntityManager.Instance);
            Assert.NotNull(DropObjectInterface.Instance);
            Assert.NotNull(RichTextInterface.Instance);
            Assert.NotNull(ContainerObjectPoolManager.GetEffectObjectPool());
            Assert.NotNull(GameEffectPoolStateChecker.Instance);
            Assert.NotNull(PlayerInput.Instance);
            Assert.NotNull(Object.FindObjectOfType<ReleaseManagerFace>());
            Assert.True(EasyCollider2D.EasyCollider2DUtils.IsInitialized);

            List<string> log = new List<string>();
            // Lua's print output arrives through the log, so collecting log conditions lets the
            // test match the line printed by the chat handler.
            Application.LogCallback onLog = (condition, stack, type) => log.Add(condition);
            LuaState L = new LuaState();
            Application.logMessageReceived += onLog;
            try
            {
                L.Start();
                // This Chat table takes the place of the Lua chat module. After BindLua('Chat'), a
                // public message reaches its OnPublicReceive, which prints the channel, name and
                // text.
                L.DoString("Chat = {} function Chat:OnPublicReceive(ret, channel, flag, id, name, msg) print('public ' .. channel .. ' ' .. name .. ': ' .. msg) end");
                ChatInterface.Initialize();
                ChatInterface.BindLua("Chat");
                actor_attr player = new actor_attr();
                player.handle = 7;
                player.type = (int)eEntityType.EntityType_AvatarOwn;
                player.job = 1;
                player.level = 10;
                Lua.EntityInterface.CreatePlayer(player);

                // The fields are written in the order the handler reads them. The values that
                // reach Lua print as channel 1, sender Ann and text hello.
                NetPacket np = NetworkManager.Instance.CreatePacket(9, 1);
                np.WriteUShort(0);
                np.WriteByte(1);
                np.WriteByte(0);
                np.WriteUInt(42);
                np.WriteInt(1);
                np.WriteString("Ann");
                np.WriteUShort(5);
                np.WriteByte(1);
                np.WriteByte(0);
                np.WriteString("hello");
                np.Unwind();

                // Dispatch must report the packet as handled, and the handler's printed line must
                // be in the log.
                Assert.True(NetworkManager.Instance.Dispatch(np));
                Assert.Contains("public 1 Ann: hello", log);
            }
            finally
            {
                Application.logMessageReceived -= onLog;
                Lua.EntityInterface.KillAllEntities();
                ChatInterface.UnBindLua();
                L.Dispose();
            }
        }

        [Fact]
        public void InstallReplacesTheWritableFoldersConfigWithTheShippedOne()
        {
            using (TempFolder dir = new TempFolder())
            {
                Application.persistentDataPath = dir.Path;
                Application.streamingAssetsPath = TempFolder.RepoFile("StreamingAssets");
                Common.GamePath.Init();
                Common.GamePath.InitAssetBundlePaths();
                // Clearing sVersionConfig keeps a version read by an earlier test in static state
                // out of this install.
                AppDataModel.sVersionConfig = null;
                Directory.CreateDirectory(dir.File("config/rawdata"));
                // A stale table in the writable folder must be overwritten by the install, not
                // kept.
                File.WriteAllText(dir.File("config/rawdata/monsterconfig.data"), "stale");

                ApplicationStateController.ChangeState(ApplicationStateController.eApplicationState.eInstall);
                // One frame after switching to eInstall is enough for the files below to be in
                // place.
                EngineLoop.RunFrame(0.02f);

                // The installed monster table must match the shipped one byte for byte, and the
                // rich-text setting file must be copied as well.
                Assert.Equal(File.ReadAllBytes(TempFolder.RepoFile("StreamingAssets/config/rawdata/monsterconfig.data")), File.ReadAllBytes(dir.File("config/rawdata/monsterconfig.data")));
                Assert.True(File.Exists(dir.File("config/rawsetting/richtext.bytes")));
                // StopStart ends the start again, so that its state does not carry into later
                // tests.
                StartStateTests.StopStart();
            }
        }

        /// <summary>The main player's attributes: handle 1, job 1.</summary>
        private static actor_attr MainPlayerAttr()
        {
            actor_attr attr = new actor_attr();
            attr.handle = 1;
            attr.type = (int)eEntityType.EntityType_AvatarOwn;
            attr.job = 1;
            return attr;
        }

        [Fact]
        public void TheMainPlayersFirstPkModeChangeMarksTheOtherPlayers()
        {
            SceneSystemsTests.StartManagers();
            actor_attr attr = MainPlayerAttr();
            PlayerAvatar player = Lua.EntityInterface.CreatePlayer(attr);
            actor_attr otherAttr = new actor_attr();
            otherAttr.handle = 2;
            otherAttr.type = (int)eEntityType.EntityType_Avatar;
            OtherPlayer other = Lua.EntityInterface.CreateOtherPlayer(otherAttr);
            try
            {
                // Switching the main player to AllStrike is its first PK mode change. The other
                // player, made before the change, must then carry the foe camp value.
                player.EntityAttr.SetUInt((int)actor_def.P_PK_MOD, (uint)ePKMode.AllStrike);
                Assert.Equal(EntityDefines.CampPlayerFoeValue, other.CampValue);
            }
            finally
            {
                Lua.EntityInterface.KillAllEntities();
            }
        }

        [Fact]
        public void TheMainPlayersStateLeavingNormalShortensTheEffectPoolsCullDelayAndItsReturnRestoresIt()
        {
            SceneSystemsTests.StartManagers();
            // A fresh checker on ManagerRoot, as the start adds it: other tests clear the dispatcher.
            Object.Destroy(GameEffectPoolStateChecker.Instance);
            ManagerRoot.Instance.gameObject.AddComponent<GameEffectPoolStateChecker>();
            EngineLoop.RunFrame(0.02f);
            SpawnPool pool = PoolManager.CreateSpawnPool("#GameEffect");
            // The prefab pool's cull delay starts at 5, so any other value seen below comes from
            // the checker.
            PrefabPool effects = new PrefabPool(pool, "fx", null, new CachedAsset("fx", null, new AssetBundleBuilder.AssetBundleRef("fx", null)), 5f);
            pool.AddPrefabPool(effects);
            actor_attr attr = MainPlayerAttr();
            PlayerAvatar player = Lua.EntityInterface.CreatePlayer(attr);
            try
            {
                // P_STATE is first set to NORMAL, so that the following 0 is a move away from it.
                // The delay then drops to oftenCullTime, and it returns to nomalCullTime once the
                // state is NORMAL again.
                player.EntityAttr.SetUInt((int)actor_def.P_STATE, (uint)eShowFlag.NORMAL);
                player.EntityAttr.SetUInt((int)actor_def.P_STATE, 0);
                Assert.Equal(GameEffectPoolStateChecker.Instance.oftenCullTime, effects.cullDelay);
                player.EntityAttr.SetUInt((int)actor_def.P_STATE, (uint)eShowFlag.NORMAL);
                Assert.Equal(GameEffectPoolStateChecker.Instance.nomalCullTime, effects.cullDelay);
            }
            finally
            {
                // The prefab pool is taken back out of the shared #GameEffect pool, so later tests
                // do not find it.
                pool.RemovePrefabPool(effects);
                Lua.EntityInterface.KillAllEntities();
            }
        }

        [Fact]
        public void ContactsWhoseNameOrTimeHoldsAHyphenOrSemicolonAreLoadedBackAsSaved()
        {
            SceneSystemsTests.StartManagers();
            CultureInfo culture = CultureInfo.CurrentCulture;
            using (TempFolder dir = new TempFolder())
            {
                Application.persistentDataPath = dir.Path;
                GamePath.Init();
                // This culture writes a date as 2026-12-17.
                CultureInfo.CurrentCulture = new CultureInfo("sv-SE");
                try
                {
                    ChatInterface chat = ChatInterface.Instance;
                    // Loading contacts for actor 7 before and after the change checks that a name
                    // holding a hyphen and a semicolon survives the round trip through
                    // ClearMChatPrivateMessageLookup and the second load. It checks the same for a
                    // time that the culture set above writes with hyphens.
                    chat.LoadLocalPricateChatMsg(7);
                    System.DateTime time = new System.DateTime(2026, 12, 17, 20, 45, 3);
                    chat.mLianXiRenList[5] = new LianXiRenItem { ActorId = 5, Job = 1, Name = "Anne-Marie;2", Level = 3, LastChatTime = time, Icon = 4 };
                    chat.ClearMChatPrivateMessageLookup();

                    chat.LoadLocalPricateChatMsg(7);
                    Assert.Equal("Anne-Marie;2", chat.mLianXiRenList[5].Name);
                    Assert.Equal(time, chat.mLianXiRenList[5].LastChatTime);
                    Assert.Equal(4, chat.mLianXiRenList[5].Icon);
                }
                finally
                {
                    // The culture is restored even when an assertion fails, so later tests do not
                    // run under sv-SE.
                    CultureInfo.CurrentCulture = culture;
                }
            }
        }

        [Fact]
        public void TheMainPlayerMadeAgainWhileTeleportingReplacesTheTeleportingOne()
        {
            SceneSystemsTests.StartManagers();
            actor_attr attr = MainPlayerAttr();
            PlayerAvatar first = Lua.EntityInterface.CreatePlayer(attr);
            try
            {
                first.SetAbnormalCondition(GameState.eAbnormalConditions.eTeleported, true);
                // The second CreatePlayer uses the same attributes, and so the same handle 1,
                // while the first player is still marked teleported.
                PlayerAvatar second = Lua.EntityInterface.CreatePlayer(attr);
                EngineLoop.RunFrame(0.02f);
                // The teleport's end removes what stays parked; the new player is not parked.
                EntityManager.Instance.ClearOutterAOIEntities();
                Creature found;
                // Handle 1 must find the second player. The first must compare equal to null, as a
                // destroyed Unity object does.
                Assert.True(EntityManager.Instance.FindEntity(1, out found));
                Assert.Same(second, found);
                Assert.True(first == null);
            }
            finally
            {
                Lua.EntityInterface.KillAllEntities();
            }
        }

        [Fact]
        public void ATeleportWithAShippedReasonMovesAsItsRowSaysAndAnUnknownReasonAsWithoutARow()
        {
            Creature npc = SceneSystemsTests.Npc(9);
            List<string> log = new List<string>();
            Application.LogCallback onLog = (condition, stack, type) => log.Add(condition);
            Application.logMessageReceived += onLog;
            try
            {
                // Reason 7 has a shipped row. The NPC moves at once with no log line, and 2000 and
                // 3000 centimetres land at 20 and 30.
                Lua.EntityInterface.HandleEntityTeleport(9, 7, 2000, 3000, 0, 1);
                Assert.Equal(new Vector2(20, 30), new Vector2(npc.transform.position.x, npc.transform.position.z));
                Assert.Empty(log);

                // Reason 8 has no row. The move still happens, 1000 and 500 land at 10 and 5, and
                // a not-found line is logged.
                Lua.EntityInterface.HandleEntityTeleport(9, 8, 1000, 500, 0, 1);
                Assert.Equal(new Vector2(10, 5), new Vector2(npc.transform.position.x, npc.transform.position.z));
                Assert.Contains(log, line => line.StartsWith("unable to find 8 in"));
            }
            finally
            {
                Application.logMessageReceived -= onLog;
                Lua.EntityInterface.KillAllEntities();
            }
        }

        /// <summary>
        /// Action 103's target behaviour is behaviour 101 (0.5 s); action 104 has no row.
        /// </summary>
        [Fact]
        public void TheMainPlayerTeleportedByASkillActionIsMovedByItsCommandAndOneWithNoRowAtOnce()
        {
            // The player starts at x 100 cm, printed as 1.0. The 0.7 s callback outlasts the 0.5 s
            // behaviour before the position is read. Action 104, with no row, moves the player
            // before the very next print.
            string output = RunMain(@"
                local p = attr(CS.actor_attr, 1, 2, 1, 100)
                p:SetInt(62, 1)
                local player = EI.CreatePlayer(p)
                EI.HandleEntityTeleport(1, 103, 2000, 3000, 0, 0)
                print('started at ' .. player.transform.position.x)
                EM.Instance:AddDelayCallback(0.7, function()
                    print('teleported to ' .. player.transform.position.x .. ' ' .. player.transform.position.z)
                    EI.HandleEntityTeleport(1, 104, 1000, 500, 0, 0)
                    print('no row: ' .. player.transform.position.x .. ' ' .. player.transform.position.z)
                end)");

            Assert.Contains("started at 1.0", output);
            Assert.Contains("teleported to 20.0 30.0", output);
            Assert.Contains("unable to find 104 in", output);
            Assert.Contains("no row: 10.0 5.0", output);
        }

        /// <summary>
        /// Skill 101's action 101 has the dead behaviour [0, 300, 0]: a kick of 3 units.
        /// </summary>
        [Fact]
        public void AMonsterKilledByTheShippedSkillIsKickedAwayByItsActionsDeadBehaviour()
        {
            // The monster stands at x 500 cm (5.0) and the player at 100 cm (1.0). A 3-unit kick
            // away from the player gives 5.0 + 3 = 8.0 by the time the 0.5 s callback runs.
            string output = RunMain(@"
                local p = attr(CS.actor_attr, 1, 2, 1, 100)
                p:SetInt(62, 1)
                EI.CreatePlayer(p)
                local monster = EI.CreateNonPlayer(attr(CS.monster_attr, 101, 3, 1001, 500))
                monster:SetLastSkillUseOnMe(1, 101, 101, 1, 5)
                monster:CommandDead(1, false, 1)
                EM.Instance:AddDelayCallback(0.5, function() print('monster at ' .. monster.transform.position.x) end)");

            Assert.Contains("monster at 8.0", output);
        }

        /// <summary>
        /// Runs the start with a Main.lua whose Main holds the body; attr makes an entity's
        /// attributes (0 id, 1 type, 2 and 3 the position in centimetres).
        /// </summary>
        private static string RunMain(string body)
        {
            // Each call writes its own Main.lua in a fresh temp folder. The body is pasted between
            // 'function Main()' and 'end', so it must consist of Lua statements.
            using (TempFolder dir = new TempFolder())
            {
                Directory.CreateDirectory(dir.File("lua"));
                // attr always sets key 3 to 500, so every entity made with it stands at z 5.0,
                // while key 2 takes the x in centimetres.
                File.WriteAllText(dir.File("lua/Main.lua"), @"
                    local EM, EI = CS.EntityManager, CS.EntityInterface
                    local function attr(class, handle, type, id, x)
                        local a = class.New()
                        a.handle = handle
                        a:SetInt(0, id)
                        a:SetInt(1, type)
                        a:SetInt(2, x)
                        a:SetInt(3, 500)
                        return a
                    end
                    function Main()" + body + @"
                    end");
                // 130 frames at 10 fps cover about 13 seconds, longer than the callers' delayed
                // callbacks need. A 'Reader File' line in the output fails every caller.
                string output = StartTests.RunPlayer("--persistent", dir.File("writable"), "--lua", dir.File("lua"), "--frames", "130", "--fps", "10");
                Assert.DoesNotContain("Reader File", output);
                return output;
            }
        }

        [Fact]
        public void ADropOfAShippedItemShowsItsLookAndOneOfAnUnknownItemNone()
        {
            using (TempFolder dir = new TempFolder())
            {
                Directory.CreateDirectory(dir.File("lua"));
                // look makes a type-22 entity for the given item. It returns the name found under
                // the entity's first child that has children, or 'none' when no child has any.
                File.WriteAllText(dir.File("lua/Main.lua"), @"
                    local function look(handle, item)
                        local a = CS.monster_attr.New()
                        a.handle = handle
                        a:SetInt(0, item)
                        a:SetInt(1, 22)
                        local t = CS.EntityInterface.CreateNonPlayer(a).transform
                        for i = 0, t.childCount - 1 do
                            if t:GetChild(i).childCount > 0 then return t:GetChild(i):GetChild(0).gameObject.name end
                        end
                        return 'none'
                    end
                    function Main()
                        print('looks: ' .. look(201, 1001) .. ' ' .. look(202, 9))
                    end");
                string output = StartTests.RunPlayer("--persistent", dir.File("writable"), "--lua", dir.File("lua"), "--frames", "120");

                // Item 1001 shows effects/fx_501. Item 9 has no row, so it shows nothing and logs
                // its id.
                Assert.Contains("looks: effects/fx_501 none", output);
                Assert.Contains("unable to find 9 in", output);
                Assert.DoesNotContain("Reader File", output);
            }
        }

        [Fact]
        public void LuaMakesAPetOfTheMainPlayerAsHisOwnAndStartsItsAIButAnothersPetIsRefused()
        {
            using (TempFolder dir = new TempFolder())
            {
                Directory.CreateDirectory(dir.File("lua"));
                // Pet 301 names handle 1, the main player made first, as its owner. Pet 302 names
                // owner 5, which is not that player.
                File.WriteAllText(dir.File("lua/Main.lua"), @"
                    local PI = CS.PetInterface
                    local function pet(handle, owner)
                        local a = CS.monster_attr.New()
                        a.handle = handle
                        a.owner = owner
                        a.name = 'pet' .. handle
                        a:SetInt(0, 1001)
                        a:SetInt(1, 8)
                        return CS.EntityInterface.CreateNonPlayer(a)
                    end
                    function Main()
                        local player = CS.actor_attr.New()
                        player.handle = 1
                        player:SetInt(1, 2)
                        player:SetInt(62, 1)
                        CS.EntityInterface.CreatePlayer(player)
                        PI.StartupApplication()
                        local mine, other = pet(301, 1), pet(302, 5)
                        PI.RegisterBattlePlayerPet(mine, 1, true)
                        PI.StartAI('follow')
                        print('mine: ' .. tostring(mine) .. ' ' .. mine:HasAIModuleRunning() .. ' ' .. tostring(PI.IsStartAIAsGroup))
                        print('other: ' .. tostring(other) .. ' ' .. tostring(pcall(PI.RegisterBattlePlayerPet, other, 1, true)))
                    end");
                string output = StartTests.RunPlayer("--persistent", dir.File("writable"), "--lua", dir.File("lua"), "--frames", "120");

                // The player's own pet comes back as a PlayerPet under its given name.
                // HasAIModuleRunning prints 0, and IsStartAIAsGroup is true after StartAI.
                Assert.Contains("mine: pet301 (GameLogic.PlayerPet) 0 true", output);
                // The other owner's pet becomes an OtherPet whose name prints as OtherPet, not
                // pet302. Registering it as a battle pet raises an error, so pcall gives false.
                Assert.Contains("other: OtherPet (GameLogic.OtherPet) false", output);
                Assert.DoesNotContain("Reader File", output);
            }
        }

        /// <summary>
        /// Attribute key 62 is an actor's job.
        /// </summary>
        [Fact]
        public void LuaCreatesFindsWalksAndRemovesEntities()
        {
            // show prints the ids of entities 101 and 102 and the player's job under key 62, then
            // whether any entity of type 3, 10 or 2 exists.
            string output = RunMain(@"
                    local function show(what)
                        print(what .. ': ' .. table.concat({EM.GetAttrInt(101, 0), EM.GetAttrInt(102, 0), EM.GetAttrInt(1, 62),
                            tostring(EM.HasEntityOFType(3)), tostring(EM.HasEntityOFType(10)), tostring(EM.HasEntityOFType(2))}, ' '))
                    end
                    local monster = EI.CreateNonPlayer(attr(CS.monster_attr, 101, 3, 1001, 500))
                    EI.CreateNonPlayer(attr(CS.monster_attr, 102, 10, 2001, 800))
                    local player = attr(CS.actor_attr, 1, 2, 1, 100)
                    player:SetInt(62, 1)
                    local made = EI.CreatePlayer(player)
                    show('made')
                    print('walk: ' .. tostring(monster:CommandWalk({x = 10, y = 0, z = 5})))
                    EM.Instance:AddDelayCallback(0.5, function()
                        print('monster at ' .. monster.transform.position.x)
                        EI.RemoveEntity(102)
                        EI.RemoveEntity(999)
                        show('removed')
                        EI.HandleEntityTeleport(1, 0, 2000, 3000, 0, 0)
                        EI.HandleEntityTeleport(999, 0, 100, 100, 0, 0)
                        print('player at ' .. made.transform.position.x .. ' ' .. made.transform.position.z)
                        EI.KillAllEntities()
                        show('killed')
                    end)");

            Assert.Contains("made: 1001 2001 1 true true true", output);
            Assert.Contains("walk: eOK", output);
            // The monster walks from x 5.0 toward 10. After 0.5 s it must lie between 5.5 and 9.9:
            // it has moved but not arrived. The number is parsed with the invariant culture
            // because Lua prints a dot.
            Match moved = Regex.Match(output, @"monster at ([\d.]+)");
            Assert.True(moved.Success, output);
            Assert.InRange(float.Parse(moved.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture), 5.5f, 9.9f);
            // Removing 102 clears its id and the last type-10 entity. Removing the unknown handle
            // 999 changes nothing.
            Assert.Contains("removed: 1001 0 1 true false true", output);
            // The teleport for the unknown handle 999 leaves the player where reason 0 put him, at
            // 20 and 30.
            Assert.Contains("player at 20.0 30.0", output);
            // After KillAllEntities every lookup gives 0 and no entity type remains.
            Assert.Contains("killed: 0 0 0 false false false", output);
        }
    }
}
