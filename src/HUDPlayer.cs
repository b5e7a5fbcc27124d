/*
 * Extends HUDComponent with a title group of three icons, a guild name and position, and a list of
 * child objects switched by a bit mask. Despawn resets the name color to white and hides the guild
 * node.
 */
using UnityEngine;
using System.Collections.Generic;

using UnityEngine.UI;

using ConfigData;
using VELNOZO;
using AdvancedInspector;

public class HUDPlayer : HUDComponent
{
    /// <summary>
    /// Each entry pairs a bit id with a GameObject that SetHUDActive turns on or off.
    /// </summary>
    [SerializeField]
    [Descriptor(Name = "挂点对应 id")]
    public List<HUDInfo> HUDList;

    [Group("头衔")]
    [SerializeField]
    private VELNOZOImage TouXian;
    [Group("头衔")]
    [SerializeField]
    private VELNOZOImage TouXianNum;
    [Group("头衔")]
    [SerializeField]
    private VELNOZOImage TouXianFont;
    [Group("头衔")]
    [SerializeField]
    private GameObject TouXianNode;

    [Group("帮派")]
    [SerializeField]
    private GameObject GuildNode;
    [Group("帮派")]
    [SerializeField]
    private Text GuildNameText;
    [Group("帮派")]
    [SerializeField]
    private Text GuildPosText;

    public HUDPlayer()
    {
    }

    protected override void Awake()
    {
        base.Awake();
    }

    /// <summary>
    /// The empty override keeps the base FollowNameEnabled logic from running for this HUD.
    /// </summary>
    protected override void FollowNameEnabled(bool enabled)
    {
    }

    public override void SetGuildText(string GuildName, string GuildPos)
    {
        base.SetGuildText(GuildName, GuildPos);

        // The guild node shows only for a non-empty name, and Unity's null check skips any field
        // left unassigned.
        if (GuildNode) GuildNode.SetActive(!string.IsNullOrEmpty(GuildName));
        if (GuildNameText) GuildNameText.text = GuildName;
        if (GuildPosText) GuildPosText.text = GuildPos;
    }

    public override void SetTouXian(bool isShow, string str1, string str2, string str3)
    {
        if (null == TouXianNode)
            return;
        if (TouXianNode.activeSelf != isShow)
            TouXianNode.SetActive(isShow);
        if (isShow)
        {
            if (null != TouXian)
                TouXian.SetIcon(str1);
            if (null != TouXianNum)
                TouXianNum.SetIcon(str2);
            if (null != TouXianFont)
                TouXianFont.SetIcon(str3);
        }
    }

    public override void SetHUDActive(int arg)
    {
        if(HUDList == null)
        {
            return;
        }

        for(int i = 0; i < HUDList.Count; i++)
        {
            var info = HUDList[i];
            // An entry is on only when every bit of its id is set in arg. With arg 5, id 4 is on
            // (5 & 4 = 4), id 6 is off (5 & 6 = 4), and id 0 is always on.
            bool enabled = (arg & info.id) == info.id;
            info.go.SetActive(enabled);
        }
    }

    public override void Despawn()
    {
        base.Despawn();
        SetNameColor(UnityEngine.Color.white);
        if (GuildNode) GuildNode.SetActive(false);
    }

    [System.Serializable]
    public class HUDInfo
    {
        public int id;
        public GameObject go;
    }
}
