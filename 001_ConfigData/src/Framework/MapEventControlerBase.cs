namespace Framework
{
    /// <summary>
    /// A map event's control over one entity (the handle Lua made it for): MapEventInterface keeps
    /// the controls, removes those of an entity that leaves, and resets their effect config when a
    /// new map is set up.
    /// </summary>
    public abstract class MapEventControlerBase
    {
        private readonly long m_Handle;

        protected MapEventControlerBase(long handle)
        {
            m_Handle = handle;
        }

        public long Handle
        {
            get { return m_Handle; }
        }

        /// <summary>Drops what the control set up for the map it was made on.</summary>
        public virtual void ResetEffectConfig()
        {
        }
    }
}
