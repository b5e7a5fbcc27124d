using System.Collections.Generic;
using GameCore;
using Xunit;

namespace Game.Tests
{
    public class MsgDispatcherTests
    {
        [Fact]
        public void SentEventReachesListenerAndDelayedOneWaitsForUpdate()
        {
            // The dispatcher is static, so listeners left by other tests are cleared first.
            MsgDispatcher.Clear();
            List<object> received = new List<object>();
            MsgDispatcher.AddEventListener(GlobalEventType.SHOW_TIPS, p => received.Add(p[0]));

            MsgDispatcher.SendMessage(GlobalEventType.SHOW_TIPS, "now");
            Assert.Equal(new object[] { "now" }, received);

            // Delayed messages are queued, and each OnUpdate delivers only one of them, oldest
            // first.
            MsgDispatcher.SendMessageDelay(GlobalEventType.SHOW_TIPS, "later");
            MsgDispatcher.SendMessageDelay(GlobalEventType.SHOW_TIPS, "last");
            Assert.Single(received);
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
            // Removal goes by the same delegate instance. With no listener left, the event counts
            // as having none.
            MsgDispatcher.RemoveEventListener(GlobalEventType.UIWindowDestroy, handler);
            MsgDispatcher.SendMessage(GlobalEventType.UIWindowDestroy);
            Assert.Equal(0, calls);
            Assert.False(MsgDispatcher.Instance.HasEventListener((int)GlobalEventType.UIWindowDestroy));
        }
    }
}
