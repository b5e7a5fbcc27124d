using GameLogic;
using Loaders;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace VELNOZO
{
    /// <summary>
    /// A skill button: its icon, slot and lock texts, and a cooldown drawn as the fill of CDImage
    /// with the seconds left in CDText (stringFormat), set by hand or read each frame from the skill
    /// usage of the creature it tracks; onCoolDownEnd is called when a cooldown ends.
    /// </summary>
    public class CSUISkillSlot : VELNOZOWidgetBase
    {
        public delegate void OnCoolDownEndHandler(int skillID);

        public OnCoolDownEndHandler onCoolDownEnd;
        public ImageEx IconImage;
        public Image CDImage;
        public Image LockImage;
        public TextMeshProUGUI CDText;
        public string stringFormat = "{0:F1}";
        public Text SlotText;
        public Text LockText;
        public int SkillID;

        private int m_skillLevel;
        private float m_cdStart;
        private float m_cdTime;
        private float m_cdEnd;
        private bool m_coolingDown;
        private Creature m_creature;
        private int m_iconSessionID;

        private void Update()
        {
            if (m_creature != null)
            {
                GameState.SkillControl.SkillUsage usage = m_creature.GetSkillUsage(SkillID);
                if (usage != null && usage.IsInCoolDown(Time.unscaledTime) && (!m_coolingDown || m_cdStart != usage.LastUseTime))
                {
                    SetCoolDownEX(usage.LastUseTime, usage.CDTime, Time.unscaledTime);
                }
            }
            if (!m_coolingDown)
            {
                return;
            }
            if (!IsCoolingDown())
            {
                m_coolingDown = false;
                if (CDImage != null)
                {
                    CDImage.fillAmount = 0f;
                }
                UpdateCDText();
                if (onCoolDownEnd != null)
                {
                    onCoolDownEnd(SkillID);
                }
                return;
            }
            if (CDImage != null)
            {
                CDImage.fillAmount = m_cdTime > 0f ? RemainingTime() / m_cdTime : 0f;
            }
            UpdateCDText();
        }

        public void SetCDText(string text)
        {
            if (CDText != null)
            {
                CDText.text = text;
            }
        }

        /// <summary>Plays UI effect effectID on the slot.</summary>
        public void PlayEffect(int effectID)
        {
            Framework.EffectInterface.PlayEffect_UI(effectID, transform, 1f);
        }

        /// <summary>Shows the seconds left in stringFormat, or nothing once the cooldown is over.</summary>
        public void UpdateCDText()
        {
            SetCDText(IsCoolingDown() ? string.Format(stringFormat, RemainingTime()) : string.Empty);
        }

        public bool IsCoolingDown()
        {
            return m_coolingDown && RemainingTime() > 0f;
        }

        /// <summary>A cooldown of cdTime seconds that began at startTime, currentTime being the caller's clock now.</summary>
        public void SetCoolDownEX(float startTime, float cdTime, float currentTime)
        {
            m_cdTime = cdTime;
            m_cdStart = startTime;
            m_coolingDown = true;
            float remain = startTime + cdTime - currentTime;
            m_cdEnd = Time.unscaledTime + remain;
            UpdateCDText();
        }

        public void SetCoolDown(float cdTime)
        {
            SetCoolDownEX(Time.unscaledTime, cdTime, Time.unscaledTime);
        }

        public void SetLockText(string text, bool locked)
        {
            if (LockText != null)
            {
                LockText.text = text;
                LockText.gameObject.SetActive(locked);
            }
            if (LockImage != null)
            {
                LockImage.gameObject.SetActive(locked);
            }
        }

        public void SetSlotText(string text)
        {
            if (SlotText != null)
            {
                SlotText.text = text;
            }
        }

        /// <summary>Loads icon iconName from the sprite atlases into IconImage.</summary>
        public void LoadIcon(string iconName)
        {
            AssetLoader.LoadAssetSpriteFromAtlas(new object[] { ++m_iconSessionID }, iconName, true, true, OnIconLoaded, true);
        }

        public void GrayScale(bool gray)
        {
            if (IconImage != null)
            {
                IconImage.SetGray(gray);
            }
        }

        /// <summary>The icon load's answer: the sprite goes to IconImage if it is the latest load's.</summary>
        public void OnTexture2DCallback(object[] objs, Sprite sprite)
        {
            if (IconImage != null && objs != null && objs.Length > 0 && (int)objs[0] == m_iconSessionID)
            {
                IconImage.sprite = sprite;
            }
        }

        public void SetVisible(bool visible)
        {
            gameObject.SetActive(visible);
        }

        /// <summary>The slot's cooldown follows the skill usage of creature.</summary>
        public void TrackCreature(Creature creature)
        {
            m_creature = creature;
        }

        public void TrackPlayer()
        {
            TrackCreature(GameState.PKModeControl.mainPlayer);
        }

        public void SetSkill(int skillID, int skillLevel)
        {
            SkillID = skillID;
            m_skillLevel = skillLevel;
            m_coolingDown = false;
            UpdateCDText();
        }

        /// <summary>1 when the tracked creature has the skill enabled and not cooling down, else 0.</summary>
        public int IsSkillUsable()
        {
            if (m_creature == null || IsCoolingDown())
            {
                return 0;
            }
            GameState.SkillControl.SkillUsage usage = m_creature.GetSkillUsage(SkillID);
            return usage != null && usage.enabled && !usage.IsInCoolDown(Time.unscaledTime) ? 1 : 0;
        }

        private float RemainingTime()
        {
            return Mathf.Max(0f, m_cdEnd - Time.unscaledTime);
        }

        private void OnIconLoaded(object[] args, Sprite sprite, IAssetRef assetRef)
        {
            OnTexture2DCallback(args, sprite);
        }
    }
}
