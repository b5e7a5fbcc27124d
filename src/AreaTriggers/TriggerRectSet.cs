using System.Collections.Generic;
using SceneEditor;

namespace AreaTriggers
{
    /// <summary>
    /// The trigger rectangles of a scene that serve one purpose, in the order they were added.
    /// </summary>
    public class TriggerRectSet
    {
        public List<SETriggerRectData> Rects = new List<SETriggerRectData>();

        public void Add(SETriggerRectData data)
        {
            Rects.Add(data);
        }
    }
}
