namespace Framework
{
    /// <summary>
    /// The map event control of the effect run on the ground under the entity: shows the map's
    /// effect object Ground_RunEffect on the entity from when it is made until it is reset or
    /// removed.
    /// </summary>
    public class Ground_RunEffectControl : MapEventControlerBase
    {
        public const string EffectName = "Ground_RunEffect";

        public Ground_RunEffectControl(long handle)
            : base(handle)
        {
            ShowEffect(EffectName);
        }
    }
}
