/*
 * Tests the static message dispatcher. A direct send reaches listeners at once, while delayed
 * sends are queued until the dispatcher's update. A removed listener gets nothing, and a scene
 * load is turned into dispatcher events. Dispatcher state is shared across tests, so each test
 * clears it before registering listeners.
 */
using System.Collections.Generic;
using GameCore;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    public class MsgDispatcherTests
    {
        [Fact]
        public void SentEventReachesListenerAndDelayedOneWaitsForUpdate()
        {
            // Listeners left by an earlier test would otherwise also receive these messages and
            // break the exact list comparisons.
            MsgDispatcher.Clear();
            List<object> received = new List<object>();
            MsgDispatcher.AddEventListener(GlobalEventType.SHOW_TIPS, p => received.Add(p[0]));

            MsgDispatcher.SendMessage(GlobalEventType.SHOW_TIPS, "now");
            Assert.Equal(new object[] { "now" }, received);

            MsgDispatcher.SendMessageDelay(GlobalEventType.SHOW_TIPS, "later");
            MsgDispatcher.SendMessageDelay(GlobalEventType.SHOW_TIPS, "last");
            Assert.Single(received);
            // Each OnUpdate is expected to deliver only the oldest queued message: "later" here,
            // then "last" on the next call.
            MsgDispatcher.Instance.OnUpdate();
            Assert.Equal(new object[] { "now", "later" }, received);
            MsgDispatcher.Instance.OnUpdate();
            Assert.Equal(new object[] { "now", "later", "last" }, received);
        }

        [Fact]
        public void RemovedListenerGetsNothing()
        {
            MsgDispatcher.Clear();
            int calls = 0;
            MsgDispatcher.EventHandler handler = p => calls++;
            MsgDispatcher.AddEventListener(GlobalEventType.UIWindowDestroy, handler);
            MsgDispatcher.RemoveEventListener(GlobalEventType.UIWindowDestroy, handler);
            MsgDispatcher.SendMessage(GlobalEventType.UIWindowDestroy);
            Assert.Equal(0, calls);
            // Removing the only handler is expected to leave no listener registered for the event
            // at all.
            Assert.False(MsgDispatcher.Instance.HasEventListener((int)GlobalEventType.UIWindowDestroy));
        }

        [Fact]
        public void ASceneSwitchSendsTheOldScenesUnloadOnceAndTheActiveChangeApart()
        {
            MsgDispatcher.Clear();
            List<object[]> unloaded = new List<object[]>();
            List<object[]> activated = new List<object[]>();
            MsgDispatcher.AddEventListener(GlobalEventType.EVT_UNITY_OnSceneUnLoaded, p => unloaded.Add(p));
            MsgDispatcher.AddEventListener(GlobalEventType.EVT_UNITY_OnActiveSceneChanged, p => activated.Add(p));
            string old = SceneManager.GetActiveScene().name;

            // A Single-mode load replaces the old scene. The test expects one unload event
            // carrying the old name, and one active-change event carrying the old and new names.
            SceneManager.LoadScene("Next", LoadSceneMode.Single);

            Assert.Equal(new object[] { old }, Assert.Single(unloaded));
            Assert.Equal(new object[] { old, "Next" }, Assert.Single(activated));
        }
    }
}
