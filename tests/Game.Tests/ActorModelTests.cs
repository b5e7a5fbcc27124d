/*
 * Tests that an Actor builds its body and attachments from ActorModelBuilder's tables and the
 * actor spawn pool. Prefab registers a hand-built prefab in that pool under a bundle name.
 * WriteModels writes a model table naming those bundles, and LoadTables points RawDataConfig at
 * the temp folder and loads a body table plus one part's table, so loads find prefabs without
 * reading any bundle. The tests then check parenting under hang-point bones, pose and animation
 * IDs, body swaps, removal and queued loads.
 */
using System.Collections.Generic;
using ActorAnimator;
using ActorSystem;
using ConfigData;
using Loaders;
using PoolSystem;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ActorModelTests
    {
        /// <summary>
        /// Builds a prefab named after its bundle with one child per bone name. It gets an
        /// AttachmentBehavior whose priority and pose both take poseID, plus an ActorAnimControl,
        /// and goes into the pool ActorModelBuilder spawns from, keyed by the bundle name the
        /// tables list. The tests give the wing pose 2 and bodies pose 0, which is what
        /// CurrentAnimationPose later reports.
        /// </summary>
        private static GameObject Prefab(string bundle, int poseID, params string[] bones)
        {
            GameObject prefab = new GameObject(bundle);
            foreach (string bone in bones)
            {
                new GameObject(bone).transform.SetParent(prefab.transform, false);
            }
            AttachmentBehavior behavior = prefab.AddComponent<AttachmentBehavior>();
            behavior._needControlAnimator = true;
            behavior.mPriority = poseID;
            behavior.mPoseID = poseID;
            prefab.AddComponent<ActorAnimControl>();
            SpawnPool pool = AssetPoolLoader.GetSpawnPool(ActorModelBuilder.s_POOLNAME);
            pool.AddPrefabPool(new PrefabPool(pool, bundle, prefab, new DummyAssetRef(bundle), 10f));
            return prefab;
        }

        /// <summary>
        /// Writes a model table to name.data: a header ending with charModelInfo's key count and
        /// CRC and the row count, then one row per bundle. Each row has ID i+1, so bundles[0] is
        /// model 1, then the bundle name, three empty strings, and empty string and int lists.
        /// </summary>
        private static void WriteModels(TempFolder dir, string name, params string[] bundles)
        {
            RawFile file = new RawFile();
            file.StartWrite();
            RawFileWritter.Write(file, 1);
            RawFileWritter.Write(file, 0);
            RawFileWritter.Write(file, 0);
            RawFileWritter.Write(file, charModelInfo.MAXKEY);
            RawFileWritter.Write(file, charModelInfo.CRC);
            RawFileWritter.Write(file, bundles.Length);
            for (int i = 0; i < bundles.Length; i++)
            {
                RawFileWritter.Write(file, i + 1);
                RawFileWritter.Write(file, bundles[i]);
                RawFileWritter.Write(file, "");
                RawFileWritter.Write(file, "");
                RawFileWritter.Write(file, "");
                RawFileWritter.WriteList(file, new List<string>());
                RawFileWritter.WriteList(file, new List<int>());
            }
            file.EndWrite(dir.File(name + ".data"));
        }

        /// <summary>
        /// The body table and one part's table, as EntityManager.LoadModelConfig loads them.
        /// </summary>
        private static void LoadTables(TempFolder dir, string[] bodies, eBodyParts part, string partBundle)
        {
            WriteModels(dir, "bodies", bodies);
            WriteModels(dir, "parts", partBundle);
            // The tables are then asked for by the bare names bodies and parts, which were written
            // as bodies.data and parts.data under this root.
            RawDataConfig.s_RootPath = dir.Path + "/";
            ActorModelBuilder.SetupBodyParts();
            ActorModelBuilder.LoadBodyConfig("bodies");
            ActorModelBuilder.LoadConfig(part, "parts");
        }

        [Fact]
        public void ActorWearsItsPartsOnTheBodysHangPoints()
        {
            using (TempFolder dir = new TempFolder())
            {
                Prefab("body_a", 0, "HP_WING", "HP_RH");
                Prefab("body_b", 0, "HP_WING");
                Prefab("wing_a", 2);
                // Body 1 is body_a and body 2 is body_b, by their order in the array; the part
                // table's row 1 is wing_a.
                LoadTables(dir, new[] { "body_a", "body_b" }, eBodyParts.HP_WING, "wing_a");

                Actor actor = new GameObject("hero").AddComponent<Actor>();
                List<bool> bodyLoads = new List<bool>();
                actor.SetBodyLoadCallback((slot, changed) => bodyLoads.Add(changed), null);
                // The wing is asked for before any body exists; the asserts below show it still
                // ends up under the body's HP_WING bone once LoadMainAsset runs.
                actor.LoadAttachment(eBodyParts.HP_WING, 1, false);
                actor.LoadMainAsset(1, false);

                // Exactly one body-load callback, with changed true, for the single body load.
                Assert.Equal(new[] { true }, bodyLoads);
                // The main asset takes the actor's GameObject name, not the bundle name body_a.
                Assert.Equal("hero", actor.mainAsset.name);
                Transform wing = actor.GetAttachment(eBodyParts.HP_WING).transform;
                Assert.Equal("HP_WING", wing.parent.name);
                // The chain runs wing, then the HP_WING bone, then the body root, so the wing
                // hangs from the main asset's own bone.
                Assert.Same(actor.mainAsset.transform, wing.parent.parent);
                // Pose 2 comes from wing_a's AttachmentBehavior, as set by Prefab.
                Assert.Equal(2, actor.CurrentAnimationPose);
                Assert.Equal(1, actor.GetAttachmentID("HP_WING"));

                actor.RunAnimator(5, false, 1f);
                Assert.Equal(5, actor.CurrentAnimationID);
                // RunAnimator passes animation 5 on to the attachment's ActorAnimControl as well.
                Assert.Equal(5, actor.GetAttachment(eBodyParts.HP_WING).gameObject.GetComponent<ActorAnimControl>().AnimationID);

                // body_b also has HP_WING, so after the swap the same wing Transform hangs under
                // the new body.
                actor.LoadMainAsset(2, false);
                Assert.Same(actor.mainAsset.transform, wing.parent.parent);

                actor.RemoveAttachment("HP_WING");
                Assert.Equal(0, actor.GetAttachmentID("HP_WING"));
                Assert.Equal(0, actor.CurrentAnimationPose);
                // Removal deactivates the wing object and resets the slot's ID and the actor's
                // pose to 0.
                Assert.False(wing.gameObject.activeSelf);
                // s_attachmentConfig is static and the tests share one process, so this table is
                // cleared to keep it out of later tests.
                ActorModelBuilder.s_attachmentConfig.Clear();
                Object.Destroy(actor.gameObject);
            }
        }

        [Fact]
        public void QueuedLoadsWaitForTheFlushAndTheLatestBodyWins()
        {
            using (TempFolder dir = new TempFolder())
            {
                Prefab("body_q1", 0);
                Prefab("body_q2", 0, "HP_RH");
                Prefab("sword_q", 0);
                LoadTables(dir, new[] { "body_q1", "body_q2" }, eBodyParts.HP_RH, "sword_q");

                Actor actor = new GameObject("hidden").AddComponent<Actor>();
                // The true argument queues the loads: nothing is built before FlushLoadQueue, as
                // the three asserts below check.
                actor.LoadMainAsset(1, true);
                actor.LoadMainAsset(2, true);
                actor.LoadAttachment(eBodyParts.HP_RH, 1, true);
                Assert.True(actor.IsLoadingBody());
                Assert.Null(actor.mainAsset);
                Assert.Null(actor.GetAttachment(eBodyParts.HP_RH));

                actor.FlushLoadQueue();
                Assert.False(actor.IsLoadingBody());
                // Only body_q2 has an HP_RH bone, so finding it shows that the later request for
                // body 2 won over body 1.
                Assert.NotNull(actor.FindNode("HP_RH"));
                Assert.Same(actor.FindNode("HP_RH"), actor.GetAttachment(eBodyParts.HP_RH).transform.parent);
                ActorModelBuilder.s_attachmentConfig.Clear();
                Object.Destroy(actor.gameObject);
            }
        }
    }
}
