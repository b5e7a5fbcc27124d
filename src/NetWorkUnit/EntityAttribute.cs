namespace NetWorkUnit
{
    /// <summary>
    /// Attribute record of a scene entity. It is reused from a pool, and OnRecycle empties it for
    /// the next entity.
    /// </summary>
    public class EntityAttribute : NetAttributeBase
    {
        public EntityAttribute()
        {
        }

        public virtual void OnRecycle()
        {
            Clear();
        }
    }
}
