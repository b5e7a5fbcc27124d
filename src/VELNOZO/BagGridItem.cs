using UnityEngine;
using UnityEngine.UI;

namespace VELNOZO
{
    /// <summary>
    /// A slot of the bag: SetIsLock shows lockPanel or unlockPanel, and the up, bind and new marks,
    /// the name and the lock text are shown as set. ClearItem also hides the marks and the name.
    /// </summary>
    public class BagGridItem : VELNOZOSlotItemBase
    {
        public BagScrollView scrollView;

        public GameObject lockPanel;

        public GameObject unlockPanel;

        public GameObject upIcon;

        public GameObject bindIcon;

        public bool isLock;

        public Text lockText;

        public Text nameText;

        public GameObject newFlag;

        public void SetIsLock(bool isLock)
        {
            this.isLock = isLock;
            SetActive(lockPanel, isLock);
            SetActive(unlockPanel, !isLock);
        }

        public void SetUpIconActive(bool isActive)
        {
            SetActive(upIcon, isActive);
        }

        public void SetBindIconActive(bool isActive)
        {
            SetActive(bindIcon, isActive);
        }

        public override void ClearItem()
        {
            base.ClearItem();
            SetUpIconActive(false);
            SetBindIconActive(false);
            SetNewFlag(false);
            SetItemName(string.Empty);
        }

        public void SetLockText(string text)
        {
            SetText(lockText, text);
        }

        public void SetItemName(string name)
        {
            SetText(nameText, name);
        }

        public void SetNewFlag(bool isNew)
        {
            SetActive(newFlag, isNew);
        }

        private static void SetActive(GameObject go, bool active)
        {
            if (go != null)
            {
                go.SetActive(active);
            }
        }
    }
}
