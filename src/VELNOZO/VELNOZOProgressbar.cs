using UnityEngine;
using UnityEngine.UI;

namespace VELNOZO
{
    /// <summary>
    /// A progress bar drawn as the fill of one Image: the shown value over Max, or full in full mode.
    /// </summary>
    public class VELNOZOProgressbar : VELNOZOProgressbarBase
    {
        public Image progressImage;

        private bool m_fullMode;

        public override void UpdateProgressbar()
        {
            if (progressImage != null)
            {
                progressImage.fillAmount = m_fullMode ? 1f : (Max > 0 ? Mathf.Clamp01(ProgressTextValue / Max) : 0f);
            }
        }

        public void SetFullMode(bool bFull)
        {
            m_fullMode = bFull;
            UpdateProgressbar();
        }

        public void SetProgressImage(Sprite sprite)
        {
            if (progressImage != null)
            {
                progressImage.sprite = sprite;
            }
        }
    }
}
