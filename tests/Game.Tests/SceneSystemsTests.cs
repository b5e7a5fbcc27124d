/*
 * Tests the scene systems one at a time. Each test builds only what it needs, runs frames with
 * EngineLoop.RunFrame or UpdateManagerTests.RunUntil, and undoes its setup in a finally block,
 * since managers, entities, caches and scene data outlive a test. BoundState makes a Lua state
 * holding only the given wrap registrations, and Answer reads a value back from a Lua function.
 * Npc makes creatures through EntityInterface after StartManagers has built the managers on the
 * shipped tables.
 */
using System.Collections.Generic;
using AssetBundleBuilder;
using ConfigData;
using Framework;
using GameLogic;
using GameState;
using Loaders;
using Lua;
using LuaInterface;
using PoolSystem;
using SceneEditor;
using TriggerSystem;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The scene's systems as the frames and Lua drive them: triggers, map events, the movie
    /// scene's load, the sprite lookups that loading reads, the release on a window's end, and the
    /// creatures' walk, change of target and cull.
    /// </summary>
    public class SceneSystemsTests
    {
        /// <summary>
        /// Registers each given wrap into the global module between BeginModule and EndModule, then
        /// initialises DelegateFactory so Lua functions can be passed where C# takes callbacks, as
        /// the movie scene's Load does.
        /// </summary>
        private static LuaState BoundState(params System.Action<LuaState>[] wraps)
        {
            LuaState state = new LuaState();
            state.Start();
            state.BeginModule(null);
            foreach (System.Action<LuaState> register in wraps)
            {
                register(state);
            }
            state.EndModule();
            DelegateFactory.Init();
            return state;
        }

        private static T Answer<T>(LuaState state, string name)
        {
            LuaFunction func = state.GetFunction(name);
            // The function is called with a placeholder 0 and its result is converted to T; the
            // reference is disposed afterwards.
            T result = func.Invoke<int, T>(0);
            func.Dispose();
            return result;
        }

        [Fact]
        public void AContactEntersATriggerInItsRadiusAndLeavesItWithTheGroupsChild()
        {
            GameObject group = new GameObject("group");
            LocalTrigger child = new GameObject("child").AddComponent<LocalTrigger>();
            child.transform.SetParent(group.transform, false);
            // The group sits at the origin with radius 10, and its child sits 5 along x.
            child.transform.localPosition = new Vector3(5, 0, 0);
            LocalTriggerGroup groupTrigger = group.AddComponent<LocalTriggerGroup>();
            groupTrigger.TriggerRadius = 10;
            TriggerContact contact = new GameObject("contact").AddComponent<TriggerContact>();
            contact.mContactRadius = 0.5f;
            try
            {
                // At -5 the contact is 5 from the group's centre, inside its radius of 10, but 10
                // from the child, so it enters only the group.
                contact.transform.position = new Vector3(-5, 0, 0);
                EngineLoop.RunFrame(0.02f);
                Assert.True(groupTrigger.WasEntered(contact));
                Assert.False(child.WasEntered(contact));

                // At 5, 0, 1 the contact is 1 from the child and enters it.
                contact.transform.position = new Vector3(5, 0, 1);
                EngineLoop.RunFrame(0.02f);
                Assert.True(child.WasEntered(contact));

                // At 30 the contact is beyond the group's radius and leaves the group and its
                // child in the same frame.
                contact.transform.position = new Vector3(30, 0, 0);
                EngineLoop.RunFrame(0.02f);
                Assert.False(groupTrigger.WasEntered(contact));
                Assert.False(child.WasEntered(contact));
            }
            finally
            {
                Object.DestroyImmediate(group);
                Object.DestroyImmediate(contact.gameObject);
            }
        }

        /// <summary>The start's managers, on the shipped tables.</summary>
        internal static void StartManagers()
        {
            Application.streamingAssetsPath = TempFolder.RepoFile("StreamingAssets");
            RawDataConfig.s_RootPath = TempFolder.RepoFile("StreamingAssets") + "/";
            GameCore.ManagerRoot.Create();
        }

        /// <summary>
        /// An NPC (or a creature of another type and monsterconfig row, at x, z in centimetres)
        /// made through EntityInterface as Lua makes it, with the start's managers.
        /// </summary>
        internal static Creature Npc(long handle, eEntityType type = eEntityType.EntityType_Npc, int id = 2001, int x = 0, int z = 0)
        {
            StartManagers();
            NetWorkUnit.monster_attr attr = new NetWorkUnit.monster_attr();
            attr.handle = handle;
            // The monsterconfig id, the entity type and x, z go into slots 0 to 3 of the
            // attribute.
            attr.SetInt(0, id);
            attr.SetInt(1, (int)type);
            attr.SetInt(2, x);
            attr.SetInt(3, z);
            return Lua.EntityInterface.CreateNonPlayer(attr);
        }

        [Fact]
        public void AMonsterWalkingByCommandMovesUntilItArrives()
        {
            Creature monster = Npc(101, eEntityType.EntityType_Monster, 1001, 500, 500);
            try
            {
                // CommandWalk starts the walk at once; frames run until the monster stops, which
                // must be at the target.
                Assert.Equal(eWalkCommandResult.eOK, monster.CommandWalk(new Vector3(7, 0, 5)));
                Assert.True(monster.IsMoving);
                UpdateManagerTests.RunUntil(() => !monster.IsMoving);
                Assert.True(monster.Position2DEquals(new Vector3(7, 0, 5)));
            }
            finally
            {
                Lua.EntityInterface.KillAllEntities();
            }
        }

        [Fact]
        public void ChangingTheTargetPicksTheOtherHostileMonsterInRange()
        {
            // Both monsters are 100 from the player at 500, 500, one along x and one along z.
            Npc(101, eEntityType.EntityType_Monster, 1001, 600, 500);
            Npc(102, eEntityType.EntityType_Monster, 1001, 500, 600);
            NetWorkUnit.actor_attr attr = new NetWorkUnit.actor_attr();
            attr.handle = 1;
            attr.type = (int)eEntityType.EntityType_AvatarOwn;
            attr.job = 1;
            attr.x = 500;
            attr.y = 500;
            PlayerAvatar player = Lua.EntityInterface.CreatePlayer(attr);
            try
            {
                // With 101 as the target, changing target picks 102, and changing again goes back
                // to 101.
                player.SetTargetAll(101, false);
                Assert.Equal(102, player.ChangeTargetRandomly(false, 0, 0, 0));
                Assert.Equal(101, player.ChangeTargetRandomly(false, 0, 0, 0));
            }
            finally
            {
                Lua.EntityInterface.KillAllEntities();
            }
        }

        [Fact]
        public void ACulledMonsterIsShownAgainByUnCull()
        {
            Creature monster = Npc(101, eEntityType.EntityType_Monster, 1001);
            try
            {
                monster.SetCull(true, true, true);
                Assert.False(monster.IsVisible);
                // SetUnCull answers true when it shows the monster again.
                Assert.True(monster.SetUnCull(true, true));
                Assert.True(monster.IsVisible);
            }
            finally
            {
                Lua.EntityInterface.KillAllEntities();
            }
        }

        [Fact]
        public void ARunEffectControlShowsTheMapsEffectOnItsEntityUntilItsEffectsAreRemoved()
        {
            using (TempFolder dir = new TempFolder())
            {
                Creature npc = Npc(7);
                System.IO.File.WriteAllText(dir.File("ground_run"), "");
                AssetLoader.GetInstance();
                // The effect's bundle is put into the cache under its name, so the scene's effect
                // config below can find it.
                AssetCacheManager.CachingAsset("effects/ground_run", 0, new AssetBundleRef("effects/ground_run", AssetBundle.LoadFromFile(dir.File("ground_run"))));
                SESceneData scene = new SESceneData();
                // The scene's effect list names Ground_RunEffect and its bundle; OnSceneDataLoad
                // hands this to the scene model that the Lua call below uses.
                scene.SceneEffectList = new List<SceneObjConfig> { new SceneObjConfig { name = "Ground_RunEffect", assetBundleName = "effects/ground_run" } };
                SceneModel.Instance().OnSceneDataLoad(scene);
                LuaState state = BoundState(Framework_MapEventInterfaceWrap.Register);
                try
                {
                    MapEventInterface.Instance.Add(null);
                    // Handle 7 is the NPC made above, which gets a child named after the effect.
                    state.DoString("MapEventInterface.Create_Ground_RunEffectControl(7)");
                    Assert.NotNull(npc.transform.Find("Ground_RunEffect"));

                    state.DoString("MapEventInterface.Instance:RemovePlayerEffect(7) MapEventInterface.Instance:ResetAllEffectConfig()");
                    // One frame runs before the check so the removal can complete.
                    EngineLoop.RunFrame(0.02f);
                    Assert.Null(npc.transform.Find("Ground_RunEffect"));
                }
                finally
                {
                    state.Dispose();
                    // Clearing the scene data and killing the entities leaves neither for later
                    // tests.
                    SceneModel.Instance().OnSceneDataLoad(null);
                    Lua.EntityInterface.KillAllEntities();
                }
            }
        }

        [Fact]
        public void AMissingBundleReachesTheMovieScenesLoadedCallbackAsAFailure()
        {
            LuaState state = BoundState(Framework_MovieStageSceneWrap.Register);
            MovieStageScene scene = MovieStageScene.Create(Vector3.zero, Vector3.zero);
            try
            {
                // Loaded answers "nil" until the load callback has run, so the assertion tells a
                // failed load from a callback that never came.
                state.DoString(@"
                    function Load(scene) scene:Load('movie/no_bg', 'movie/no_stage', function(ok) loaded = tostring(ok) end) end
                    function Loaded() return tostring(loaded) end");
                LuaFunction load = state.GetFunction("Load");
                load.Call(scene);
                load.Dispose();
                // Five frames give the failed bundle search time to reach the callback.
                for (int i = 0; i < 5; i++)
                {
                    EngineLoop.RunFrame(0.02f);
                }
                Assert.Equal("false", Answer<string>(state, "Loaded"));
            }
            finally
            {
                // The bundle search made the update manager and bundle cache that the start puts
                // on the looper; later tests make their own.
                Object.DestroyImmediate(GameObject.Find("UpdateManager"));
                Object.DestroyImmediate(GameObject.Find("AssetBundleCacheManager"));
                Object.DestroyImmediate(scene.gameObject);
                state.Dispose();
            }
        }

        [Fact]
        public void LoadingReadsTheShippedSpriteLookups()
        {
            using (TempFolder dir = new TempFolder())
            {
                // Runs the loading state with a Lua folder that has no Main.lua and stops once
                // that is logged, by which time the sprite lookups have been read.
                StartStateTests.RunLoading(dir, dir.File("nolua"), l => l.Exists(m => m.StartsWith("Loading: no Main.lua")));
            }
            Assert.Equal("atlas/icon_item", SpriteConfig.Instance().LookupSprite("icon_item_1002"));
            Assert.Equal("spriteanimation/1001", SpriteConfig.Instance().LookupSpriteAnimation("1001").assetbundlename);
            // Names with no entry give null.
            Assert.Null(SpriteConfig.Instance().LookupSprite("icon_none"));
            Assert.Null(SpriteConfig.Instance().LookupSpriteAnimation("9999"));

            List<string> log = new List<string>();
            Application.LogCallback onLog = (condition, stack, type) => log.Add(condition);
            Application.logMessageReceived += onLog;
            GameObject go = new GameObject("anim");
            try
            {
                // An unknown animation id logs a message rather than throwing; the log hook is
                // removed in finally either way.
                go.AddComponent<SpriteAnimationPlayer>().SetAnimationID(9999);
            }
            finally
            {
                Application.logMessageReceived -= onLog;
                Object.DestroyImmediate(go);
            }
            Assert.Contains(log, m => m.Contains("No sprite animation 9999"));
        }

        [Fact]
        public void DestroyingALuaWindowRunsTheCloseWindowRelease()
        {
            ReleaseManagerFace face = new GameObject("release").AddComponent<ReleaseManagerFace>();
            // Release by time and release by lack of input are both off, so only a window's close
            // can change the controller.
            face.isOnReleaseByTime = false;
            face.isOnReleaseByNotInput = false;
            try
            {
                // After one frame the controller can release.
                EngineLoop.RunFrame(0.02f);
                Assert.True(face.releaseAssetController.isCanRelease);

                // Object.Destroy takes effect at the end of the frame, so one frame runs before
                // the check: the close has stopped release and started the interval.
                Object.Destroy(new GameObject("window").AddComponent<VELNOZOWindowLua>().gameObject);
                EngineLoop.RunFrame(0.02f);
                Assert.False(face.releaseAssetController.isCanRelease);
                Assert.True(face.releaseAssetController.isEnterInterval);
            }
            finally
            {
                Object.DestroyImmediate(face.gameObject);
            }
        }
    }
}
