namespace Framework
{
    /// <summary>
    /// The map event control of the ambient sound of the ground the entity stands on: shows the
    /// map's effect object Ground_EnvirSound on the entity from when it is made until it is reset
    /// or removed.
    /// </summary>
    public class Ground_EnvirSoundControl : MapEventControlerBase
    {
        public const string EffectName = "Ground_EnvirSound";

        public Ground_EnvirSoundControl(long handle)
            : base(handle)
        {
            ShowEffect(EffectName);
        }
    }
}
