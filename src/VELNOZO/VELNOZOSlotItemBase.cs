/*
 * Holds one item's data (itemId, series, index, type) and shows it through optional widgets. Each
 * setter skips a widget left unset. OnPointerDown marks the slot pressed. OnPointerUp calls the up
 * handler, then the click handler if the slot was pressed, then clears the mark. ClearItem blanks
 * the shown data.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace VELNOZO
{
    /// <summary>
    /// A slot that shows one item: its icon (by icon id or name), count, index text and quality
    /// frame, and calls back the handed-in delegates when the pointer goes down, up, or clicks
    /// (down then up on the slot). ClearItem empties it.
    /// </summary>
    public class VELNOZOSlotItemBase : VELNOZOWidgetBase, IPointerDownHandler, IPointerUpHandler
    {
        public int itemId;

        public long series;

        public int index;

        public int type;

        public VELNOZOImage Icon;

        public VELNOZOImage QualityIcon;

        public Image IconPrefix;

        public Sprite[] IconPrefixSprites;

        public Text IndexText;

        public Text CountText;

        public GameObject SelectedIcon;

        /// <summary>
        /// The last quality given to SetQualityIcon or SetIconQuality. ClearItem sets it to 0.
        /// </summary>
        protected int m_quality;

        private OnPointerEventDelegate m_onClickDown;

        private OnPointerEventDelegate m_onClickUp;

        private OnPointerEventDelegate m_onClick;

        /// <summary>
        /// Set by OnPointerDown and cleared by OnPointerUp, so m_onClick fires only for an up that
        /// follows a down.
        /// </summary>
        private bool m_pressed;

        public void SetItemID(int itemId)
        {
            this.itemId = itemId;
        }

        public int GetItemID()
        {
            return itemId;
        }

        public void SetSeries(long series)
        {
            this.series = series;
        }

        public void SetIdex(int idx)
        {
            // Sets only the field. IndexText changes only through SetIndexText.
            index = idx;
        }

        public int GetIdex()
        {
            return index;
        }

        public void SetIndexText(string index)
        {
            SetText(IndexText, index);
        }

        public void SetIconActive(bool active)
        {
            if (Icon != null)
            {
                Icon.gameObject.SetActive(active);
            }
        }

        public void SetIconNativeSize()
        {
            if (Icon != null && Icon.IconImage != null)
            {
                Icon.IconImage.SetNativeSize();
            }
        }

        /// <summary>
        /// The icon named by its id.
        /// </summary>
        public void SetIcon(int id)
        {
            // For example, id 1023 asks Icon for the path "1023".
            SetIcon(id.ToString());
        }

        public void SetIcon(string path)
        {
            if (Icon != null)
            {
                Icon.SetIcon(path);
            }
        }

        public void SetItemCountColor(Color cor)
        {
            if (CountText != null)
            {
                CountText.color = cor;
            }
        }

        public void SetClickDownEvent(OnPointerEventDelegate item)
        {
            m_onClickDown = item;
        }

        public void SetClickUpEvent(OnPointerEventDelegate item)
        {
            m_onClickUp = item;
        }

        public void SetClickEvent(OnPointerEventDelegate item)
        {
            m_onClick = item;
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            m_pressed = true;
            if (m_onClickDown != null)
            {
                m_onClickDown(eventData);
            }
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            if (m_onClickUp != null)
            {
                m_onClickUp(eventData);
            }
            // The up handler runs before the click handler, and both get the same eventData.
            if (m_pressed && m_onClick != null)
            {
                m_onClick(eventData);
            }
            // Cleared so a later up without a new down does not click.
            m_pressed = false;
        }

        public virtual void ClearItem()
        {
            // Resets itemId and series to 0 and blanks the icon, texts, quality and selection.
            // index, type, IconPrefix and the three delegates are kept.
            itemId = 0;
            series = 0;
            SetIcon(string.Empty);
            SetText(CountText, string.Empty);
            SetText(IndexText, string.Empty);
            SetQualityIcon(0);
            SetActiveSelectedIcon(false);
        }

        /// <summary>
        /// The quality frame is the icon named by the quality; 0 clears it.
        /// </summary>
        public void SetQualityIcon(int quality)
        {
            m_quality = quality;
            if (QualityIcon != null)
            {
                // For example, quality 3 shows icon "3", while 0 or any negative quality passes an
                // empty string.
                QualityIcon.SetIcon(quality > 0 ? quality.ToString() : string.Empty);
            }
        }

        public void SetItemCount(int count)
        {
            // A count of 0 shows "0". Only ClearItem or an empty string blanks the text.
            SetItemCountString(count.ToString());
        }

        public void SetItemCountString(string text)
        {
            SetText(CountText, text);
        }

        public void SetIconGray(bool isActive)
        {
            if (Icon != null && Icon.IconImage != null)
            {
                // True tints the icon gray and false sets it back to white.
                Icon.IconImage.color = isActive ? Color.gray : Color.white;
            }
        }

        public void SetIconQuality(int quality)
        {
            // Does the same as SetQualityIcon and does not touch IconPrefix.
            SetQualityIcon(quality);
        }

        public void SetActiveIconPrefix(bool isActive)
        {
            if (IconPrefix != null)
            {
                IconPrefix.gameObject.SetActive(isActive);
            }
        }

        public void SetActiveSelectedIcon(bool isActive)
        {
            if (SelectedIcon != null)
            {
                SelectedIcon.SetActive(isActive);
            }
        }

        /// <summary>
        /// The prefix mark takes the sprite of the quality, when one is set for it.
        /// </summary>
        public void SetIconPrefix(int quality)
        {
            // For example, quality 2 with three sprites takes IconPrefixSprites[2]. An index out
            // of range leaves the sprite as it was. Showing the prefix is up to
            // SetActiveIconPrefix.
            if (IconPrefix != null && IconPrefixSprites != null && quality >= 0 && quality < IconPrefixSprites.Length)
            {
                IconPrefix.sprite = IconPrefixSprites[quality];
            }
        }

        protected static void SetText(Text label, string text)
        {
            // A null label is skipped, so CountText and IndexText may each be left unset.
            if (label != null)
            {
                label.text = text;
            }
        }
    }
}
