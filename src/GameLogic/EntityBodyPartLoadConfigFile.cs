using System;

namespace GameLogic
{
    /// <summary>
    /// One line of the body part load config: the config file of one body part.
    /// </summary>
    [Serializable]
    public class EntityBodyPartLoadConfigFile
    {
        public int bodyPart;
        public string bodyFile;
    }
}
