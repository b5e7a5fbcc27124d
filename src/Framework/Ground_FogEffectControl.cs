namespace Framework
{
    /// <summary>
    /// The map event control of the ground fog around the entity: shows the map's effect object
    /// Ground_FogEffect on the entity from when it is made until it is reset or removed.
    /// </summary>
    public class Ground_FogEffectControl : MapEventControlerBase
    {
        public const string EffectName = "Ground_FogEffect";

        public Ground_FogEffectControl(long handle)
            : base(handle)
        {
            ShowEffect(EffectName);
        }
    }
}
