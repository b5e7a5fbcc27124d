using System;
using System.Collections.Generic;

namespace GameLogic
{
    /// <summary>
    /// The JSON that says where the model configs are: the body config file, each body part's
    /// config file, and the parts that share another part's config.
    /// </summary>
    [Serializable]
    public class EntityBodyPartLoadConfig
    {
        public string bodyConfig;
        public List<EntityBodyPartLoadConfigFile> loadConfig = new List<EntityBodyPartLoadConfigFile>();
        public List<EntityBodyPartLoadConfigRedirect> redirect = new List<EntityBodyPartLoadConfigRedirect>();
    }
}
