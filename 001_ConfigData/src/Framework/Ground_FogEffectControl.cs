namespace Framework
{
    /// <summary>
    /// The map event control of the ground fog around the entity.
    /// </summary>
    public class Ground_FogEffectControl : MapEventControlerBase
    {
        public Ground_FogEffectControl(long handle)
            : base(handle)
        {
        }
    }
}
