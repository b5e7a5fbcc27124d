/*
 * Exercises StorySystem directly in three tests. The first checks how end states reach the
 * callback passed to StoryStart. The second checks how ending a story undoes hidden entities,
 * spawned effects, black side bars and the block UI. The third checks how the story's train takes
 * and releases the main player. The second test writes a one-row effect table and caches an asset
 * bundle so AddEffectID has something to spawn, and it sets up a GUI_ROOT with the VELNOZO
 * manager. Its finally block resets the static table root and destroys entities and objects so
 * later tests are unaffected.
 */
using System.Collections.Generic;
using ConfigData;
using Framework;
using GameEffects;
using GameLogic;
using UnityCommon;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class StorySystemTests
    {
        [Fact]
        public void StoryEndTellsItsStarterOnce()
        {
            StorySystem story = new StorySystem();
            List<StorySystem.eStoryState> told = new List<StorySystem.eStoryState>();
            // Starts with a null first argument, id 12 and told.Add as the end callback; the story
            // counts as playing right after the start.
            story.StoryStart(null, 12, told.Add);
            Assert.True(story.IsPlayStory());

            // eJump is not an end state: playing switches to jumping and nothing is reported.
            story.SetStoryState(StorySystem.eStoryState.eJump);
            Assert.False(story.IsPlayStory());
            Assert.True(story.IsPlayJump());
            Assert.Empty(told);

            // Only the first end state is reported. eFail after eSuccess adds nothing, and
            // afterwards the story is neither playing nor jumping.
            story.SetStoryState(StorySystem.eStoryState.eSuccess);
            story.SetStoryState(StorySystem.eStoryState.eFail);
            Assert.Equal(new[] { StorySystem.eStoryState.eSuccess }, told);
            Assert.False(story.IsPlayStory() || story.IsPlayJump());
        }

        /// <summary>One effect row (id 501), as GameEffectMgr.LoadConfigs reads the effect table.</summary>
        private static void WriteEffectTable(TempFolder dir)
        {
            // Fields follow the header in the order the effect table reader takes them: id 501,
            // the asset path effects/story (matching the cached bundle name), two empty strings,
            // two flags, an int and three float lists. Reordering them would misalign the read.
            RawFile file = new RawFile();
            file.StartWrite();
            // Header carrying the generated table's key count and CRC, with one row.
            RawTableTests.WriteHeader(file, effectconfig.MAXKEY, effectconfig.CRC, 1);
            RawFileWritter.Write(file, 501);
            RawFileWritter.Write(file, "effects/story");
            RawFileWritter.Write(file, "");
            RawFileWritter.Write(file, "");
            RawFileWritter.Write(file, false);
            RawFileWritter.Write(file, true);
            RawFileWritter.Write(file, 0);
            RawFileWritter.WriteList(file, new List<float>());
            RawFileWritter.WriteList(file, new List<float> { 0, 1, 0 });
            RawFileWritter.WriteList(file, new List<float> { 0, 0, 0 });
            System.IO.Directory.CreateDirectory(dir.File("config/rawdata"));
            file.EndWrite(dir.File("config/rawdata/effectconfig.data"));
        }

        [Fact]
        public void AStoryEndUndoesWhatItHidPlayedAndPutUp()
        {
            using (TempFolder dir = new TempFolder())
            {
                Creature npc = SceneSystemsTests.Npc(8);
                WriteEffectTable(dir);
                System.IO.File.WriteAllText(dir.File("story"), "");
                AssetBundle bundle = AssetBundle.LoadFromFile(dir.File("story"));
                // The prefab loaded from the bundle gets a ParticleSystemController before the
                // bundle is cached under the table's asset path, effects/story.
                bundle.LoadAsset<GameObject>("story").AddComponent<GameEffects.ParticleSystemController>();
                // Creates the asset loader instance before the cache is filled.
                Loaders.AssetLoader.GetInstance();
                PoolSystem.AssetCacheManager.CachingAsset("effects/story", 0, new AssetBundleBuilder.AssetBundleRef("effects/story", bundle));
                // Points table loading at the temp folder, with a trailing slash, so LoadConfigs
                // reads the effectconfig.data written above.
                RawDataConfig.s_RootPath = dir.Path + "/";
                SharedSingletonBehaviour<GameEffectMgr>.Instance.LoadConfigs();
                // A GUI_ROOT holding the VELNOZO manager is set up before the story touches the
                // UI.
                GameObject gui = new GameObject("GUI_ROOT");
                gui.AddComponent<VELNOZO.VELNOZOManager>();
                StorySystem story = new StorySystem();
                List<StorySystem.eStoryState> told = new List<StorySystem.eStoryState>();
                GameObject bars = null;
                try
                {
                    // Each call registers something the story end must undo: hidden NPCs, effect
                    // 501, the black side bars (found afterwards by the name StoryBlackSide) and
                    // the jump block UI.
                    story.StoryStart(null, 1, told.Add);
                    story.HideEntity(eEntityType.EntityType_Npc);
                    story.AddEffectID(501);
                    story.StartBlackSide(0.5f, true, true);
                    story.StartBlockUI(true);
                    Assert.False(npc.IsVisible);
                    Assert.Single(GameEffectMgr.Root.GetComponentsInChildren<EffectObject>());
                    bars = GameObject.Find("StoryBlackSide");
                    Assert.True(story.mIsShowJumpBlockUI);

                    story.SetStoryState(StorySystem.eStoryState.eFail);
                    // One frame is run after eFail before checking that all four are undone and
                    // that the callback received eFail exactly once.
                    EngineLoop.RunFrame(0.02f);
                    Assert.True(npc.IsVisible);
                    Assert.Empty(GameEffectMgr.Root.GetComponentsInChildren<EffectObject>());
                    Assert.Equal(new[] { StorySystem.eStoryState.eFail }, told);
                    Assert.False(bars.activeSelf || story.mIsShowJumpBlockUI);
                }
                finally
                {
                    // Resets the static root path so other tests do not read from this temp
                    // folder.
                    RawDataConfig.s_RootPath = string.Empty;
                    Lua.EntityInterface.KillAllEntities();
                    Object.DestroyImmediate(bars);
                    Object.DestroyImmediate(gui);
                }
            }
        }

        [Fact]
        public void TheStorysTrainTakesTheMainPlayerAndLetsHimOff()
        {
            SceneSystemsTests.StartManagers();
            // Handle 1, the own-avatar entity type and job 1 are the attributes from which
            // CreatePlayer builds the player that the train is expected to pick up.
            NetWorkUnit.actor_attr attr = new NetWorkUnit.actor_attr();
            attr.handle = 1;
            attr.type = (int)eEntityType.EntityType_AvatarOwn;
            attr.job = 1;
            PlayerAvatar player = Lua.EntityInterface.CreatePlayer(attr);
            Train train = new Train();
            StorySystem story = new StorySystem();
            try
            {
                // SetTrain is not given the player, yet the asserts expect it to ride with
                // eOnTrain set; FroceEndTrain must clear both.
                story.SetTrain(train);
                Assert.Same(player, train.Rider);
                Assert.True(player.GetAbnormalCondition((int)GameState.eAbnormalConditions.eOnTrain));

                story.FroceEndTrain();
                Assert.Null(train.Rider);
                Assert.False(player.GetAbnormalCondition((int)GameState.eAbnormalConditions.eOnTrain));
            }
            finally
            {
                Lua.EntityInterface.KillAllEntities();
            }
        }
    }
}
