using System;

namespace GameLogic
{
    /// <summary>
    /// A body part that uses another part's config (bodyPart0 reads bodyPart1's).
    /// </summary>
    [Serializable]
    public class EntityBodyPartLoadConfigRedirect
    {
        public int bodyPart0;
        public int bodyPart1;
    }
}
