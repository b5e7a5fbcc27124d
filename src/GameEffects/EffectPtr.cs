namespace GameEffects
{
    /// <summary>
    /// A weak handle on an effect, cleaned when the effect kills itself.
    /// </summary>
    public class EffectPtr : GameLogic.WeakPtr<EffectObjectBase>
    {
        public EffectPtr(EffectObjectBase obj) : base(obj)
        {
        }
    }
}
