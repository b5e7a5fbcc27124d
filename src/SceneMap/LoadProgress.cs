using System.Collections.Generic;

namespace SceneMap
{
    /// <summary>
    /// The steps of a map load, 0 to 7 as the map loader runs them, and the last one for the end.
    /// </summary>
    public class LoadProgress
    {
        public List<LoadItemInfo> stateList = new List<LoadItemInfo>()
        {
            new LoadItemInfo(0f, "Loading the map"),
            new LoadItemInfo(10f, "Loading the scene"),
            new LoadItemInfo(20f, "Loading the navigation data"),
            new LoadItemInfo(30f, "Loading the scene data"),
            new LoadItemInfo(40f, "Loading the map objects"),
            new LoadItemInfo(60f, "Loading the effects"),
            new LoadItemInfo(80f, "Loading the triggers"),
            new LoadItemInfo(90f, "Loading the sounds"),
            new LoadItemInfo(100f, "Map loaded"),
        };
    }
}
