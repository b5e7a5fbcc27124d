using Loaders;
using UnityEngine;
using UnityEngine.UI;

namespace VELNOZO.UIMapSystem
{
    /// <summary>
    /// One place on a map: its name, level and icon, a check mark and a lock, the group it belongs
    /// to (groupID, and groupIndex its place in that group) and its position on the map. OnBtnClick
    /// tells the click handler set by SetBtnClickEvent. GetIdentity is the group the item stands
    /// for and GetIdentitySplit its place within it.
    /// </summary>
    public class SingleItem : VELNOZOWidgetBase
    {
        public delegate void OnBtnClickDelegate(SingleItem item);

        public Text nameTxt;

        public ImageEx icon;

        public Text LvTxt;

        public GameObject checkObj;

        public GameObject lockObj;

        public OnBtnClickDelegate _OnBtnClickDelegate;

        public int groupIndex;

        public int groupID;

        public int mapPosX;

        public int mapPosY;

        public int GetIdentity()
        {
            return groupID;
        }

        public int GetIdentitySplit()
        {
            return groupIndex;
        }

        public void SetIcon(string iconName)
        {
            AssetLoader.LoadAssetSpriteFromAtlas(null, iconName, true, true, OnIconLoaded, true);
        }

        private void OnIconLoaded(object[] args, Sprite sprite, IAssetRef assetRef)
        {
            if (icon != null)
            {
                icon.sprite = sprite;
            }
        }

        public void EnabelCheckObj(bool enable)
        {
            if (checkObj != null)
            {
                checkObj.SetActive(enable);
            }
        }

        public void EnabelLockObj(bool enable)
        {
            if (lockObj != null)
            {
                lockObj.SetActive(enable);
            }
        }

        public void SetName(string name)
        {
            if (nameTxt != null)
            {
                nameTxt.text = name;
            }
        }

        public void SetLv(string lv)
        {
            if (LvTxt != null)
            {
                LvTxt.text = lv;
            }
        }

        public void SetBtnClickEvent(OnBtnClickDelegate onClick)
        {
            _OnBtnClickDelegate = onClick;
        }

        public void OnBtnClick()
        {
            if (_OnBtnClickDelegate != null)
            {
                _OnBtnClickDelegate(this);
            }
        }

        public void SetGroupIndex(int index)
        {
            groupIndex = index;
        }

        public void SetGroupID(int id)
        {
            groupID = id;
        }

        public void SetMapPos(int x, int y)
        {
            mapPosX = x;
            mapPosY = y;
        }

        public void SetIconGray(bool gray)
        {
            if (icon != null)
            {
                icon.SetGray(gray);
            }
        }
    }
}
