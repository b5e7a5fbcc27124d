namespace SceneMap
{
    /// <summary>
    /// One step of a map load: how far along it is, in percent, and what it says.
    /// </summary>
    public class LoadItemInfo
    {
        public float precent;
        public string info;

        public LoadItemInfo(float precent, string info)
        {
            this.precent = precent;
            this.info = info;
        }
    }
}
