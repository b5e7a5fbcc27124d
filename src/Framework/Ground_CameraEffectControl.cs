namespace Framework
{
    /// <summary>
    /// The map event control of the camera's animation for the entity: the map's effect object
    /// Ground_CameraEffect shows on the entity when the map asks for the animation and goes when
    /// the effect config is reset.
    /// </summary>
    public class Ground_CameraEffectControl : MapEventControlerBase
    {
        public const string EffectName = "Ground_CameraEffect";

        public Ground_CameraEffectControl(long handle)
            : base(handle)
        {
        }

        public void PlayAnimation()
        {
            ShowEffect(EffectName);
        }
    }
}
