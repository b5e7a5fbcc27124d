namespace Framework
{
    /// <summary>
    /// The map event control of the camera's animation for the entity: it plays when the map asks
    /// for it and stops when the effect config is reset.
    /// </summary>
    public class Ground_CameraEffectControl : MapEventControlerBase
    {
        private bool m_Playing;

        public Ground_CameraEffectControl(long handle)
            : base(handle)
        {
        }

        public void PlayAnimation()
        {
            m_Playing = true;
        }

        public override void ResetEffectConfig()
        {
            m_Playing = false;
        }
    }
}
