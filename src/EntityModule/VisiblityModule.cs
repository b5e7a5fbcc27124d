using GameLogic;

namespace EntityModule
{
    /// <summary>
    /// Whether a creature shows: its model (visible at all, and rendered), its shadow and its HUD.
    /// A recycled creature shows again.
    /// </summary>
    public class VisiblityModule : IEntityModule
    {
        private Creature mOwner;
        private bool mVisible = true;
        private bool mRendererEnable = true;

        public VisiblityModule(Creature owner)
        {
            mOwner = owner;
        }

        public bool GetVisible()
        {
            return mVisible;
        }

        /// <summary>
        /// Shows or hides the model; hiding at once also stops it rendering this frame.
        /// </summary>
        public void SetVisible(bool value, bool isImmediate = false)
        {
            mVisible = value;
            if (mOwner.actor != null)
            {
                mOwner.actor.SetVisible(value);
                if (isImmediate && !value)
                    mOwner.actor.SetRendererEnable(false);
                else if (value)
                    mOwner.actor.SetRendererEnable(mRendererEnable);
            }
        }

        public bool GetRendererEnable()
        {
            return mRendererEnable;
        }

        public void SetRendererEnable(bool value)
        {
            mRendererEnable = value;
            if (mOwner.actor != null)
                mOwner.actor.SetRendererEnable(value && mVisible);
        }

        public void SetShadowEnable(bool value)
        {
            mOwner.IsShadowNodeVisible = value;
        }

        public void SetHUDEnable(bool value)
        {
            mOwner.SetHUDVisible(value);
        }

        public void OnRecycle()
        {
            mVisible = true;
            mRendererEnable = true;
        }
    }
}
