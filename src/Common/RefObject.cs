namespace Common
{
    /// <summary>
    /// Reference-counted object: each holder retains it and releases it when done. The release
    /// that drops the count to zero deletes it.
    /// </summary>
    public abstract class RefObject
    {
        private int m_referencedCount;

        public int ReferencedCount
        {
            get { return m_referencedCount; }
        }

        public void Retain()
        {
            m_referencedCount++;
        }

        public void Release()
        {
            if (m_referencedCount <= 0)
            {
                return;
            }
            m_referencedCount--;
            if (m_referencedCount == 0)
            {
                DeleteSelf();
            }
        }

        protected abstract void DeleteSelf();
    }
}
