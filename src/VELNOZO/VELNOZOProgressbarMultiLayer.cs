using UnityEngine.UI;

namespace VELNOZO
{
    /// <summary>
    /// A progress bar of several layers (one Max each), the layer's index shown in indexText: when
    /// the index drops the bar runs down from full, when it rises it runs up from empty.
    /// </summary>
    public class VELNOZOProgressbarMultiLayer : VELNOZOProgressbar
    {
        public Text indexText;

        private int m_index;

        public void SetIndex(int nIndex)
        {
            m_index = nIndex;
            if (indexText != null)
            {
                indexText.text = nIndex > 1 ? "x" + nIndex : string.Empty;
            }
        }

        /// <summary>Runs to layer nIndex over fDuation seconds.</summary>
        public override void Animate(int nIndex, float fDuation)
        {
            AnimateDuation(nIndex, m_index, fDuation);
        }

        /// <summary>Shows layer nIndex and runs the bar to Value from where layer nPrev leaves it.</summary>
        public override void AnimateDuation(int nIndex, int nPrev, float fDuation)
        {
            SetIndex(nIndex);
            int from = (int)ProgressTextValue;
            if (nIndex < nPrev)
            {
                from = Max;
            }
            else if (nIndex > nPrev)
            {
                from = 0;
            }
            base.AnimateDuation(m_value, from, fDuation);
        }
    }
}
