namespace Framework
{
    /// <summary>
    /// The map event control of the effect run on the ground under the entity.
    /// </summary>
    public class Ground_RunEffectControl : MapEventControlerBase
    {
        public Ground_RunEffectControl(long handle)
            : base(handle)
        {
        }
    }
}
