using System.Collections.Generic;
using Framework;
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
            story.StoryStart(null, 12, told.Add);
            Assert.True(story.IsPlayStory());

            story.SetStoryState(StorySystem.eStoryState.eJump);
            Assert.False(story.IsPlayStory());
            Assert.True(story.IsPlayJump());
            Assert.Empty(told);

            story.SetStoryState(StorySystem.eStoryState.eSuccess);
            story.SetStoryState(StorySystem.eStoryState.eFail);
            Assert.Equal(new[] { StorySystem.eStoryState.eSuccess }, told);
            Assert.False(story.IsPlayStory() || story.IsPlayJump());
        }
    }
}
