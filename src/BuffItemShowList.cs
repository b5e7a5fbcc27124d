using NetWorkUnit;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the target's buffs as a grid: one copy of m_IteamPrefab under m_GridRoot a buff, its
/// VELNOZOImage showing the icon named Buff_IconPath followed by the buff's id, and its Button
/// reporting a click on the buff.
/// </summary>
public class BuffItemShowList : VELNOZO.VELNOZOEntityBufferListenerBase
{
    public GameObject m_IteamPrefab;

    public RectTransform m_GridRoot;

    public string Buff_IconPath;

    protected override void OnBuffsChanged()
    {
        if (m_GridRoot == null || m_IteamPrefab == null)
        {
            return;
        }
        for (int i = m_GridRoot.childCount - 1; i >= 0; --i)
        {
            Destroy(m_GridRoot.GetChild(i).gameObject);
        }
        foreach (otherPlayerbufferStruct buf in m_buffs)
        {
            GameObject item = Instantiate(m_IteamPrefab, m_GridRoot, false);
            item.SetActive(true);
            VELNOZOImage icon = item.GetComponentInChildren<VELNOZOImage>();
            if (icon != null)
            {
                icon.SetIcon(Buff_IconPath + buf.id);
            }
            Button button = item.GetComponentInChildren<Button>();
            if (button != null)
            {
                otherPlayerbufferStruct clicked = buf;
                button.onClick.AddListener(() => ClickBuff(clicked));
            }
        }
    }
}
