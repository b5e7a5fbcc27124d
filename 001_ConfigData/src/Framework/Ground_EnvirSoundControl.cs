namespace Framework
{
    /// <summary>
    /// The map event control of the ambient sound of the ground the entity stands on.
    /// </summary>
    public class Ground_EnvirSoundControl : MapEventControlerBase
    {
        public Ground_EnvirSoundControl(long handle)
            : base(handle)
        {
        }
    }
}
