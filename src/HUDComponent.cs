using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The head-up display of one scene object (name, HP bar and the marks the subclasses add). It
/// follows Target at Offset, its HP bar filled to the creature's HPRatio; HUDCanvas hands it out,
/// and uses it again once it is despawned.
/// </summary>
public class HUDComponent : MonoBehaviour
{
    public RectTransform TopRoot;
    public Text NameText;
    public GameObject FollowName;
    public Image HPBar;
    public Vector3 Offset = new Vector3(0.0f, 2.0f, 0.0f);

    [HideInInspector]
    public Transform Target;

    public HUDComponent()
    {
    }

    protected virtual void Awake()
    {
        if (TopRoot == null)
        {
            TopRoot = transform as RectTransform;
        }
    }

    protected virtual void LateUpdate()
    {
        if (Target != null)
        {
            transform.position = Target.position + Offset;
            GameLogic.Creature creature = Target.GetComponent<GameLogic.Creature>();
            if (HPBar != null && creature != null)
            {
                HPBar.fillAmount = creature.HPRatio;
            }
        }
    }

    /// <summary>
    /// Shows name on the label; followName turns the name that follows the object on or off.
    /// </summary>
    public void SetName(string name, bool followName)
    {
        if (NameText != null)
        {
            NameText.text = name;
        }
        FollowNameEnabled(followName);
    }

    public void SetNameColor(Color color)
    {
        if (NameText != null)
        {
            NameText.color = color;
        }
    }

    public void SetHPBarSprite(Sprite sprite)
    {
        if (HPBar != null && sprite != null)
        {
            HPBar.sprite = sprite;
        }
    }

    protected virtual void FollowNameEnabled(bool enabled)
    {
        if (FollowName != null)
        {
            FollowName.SetActive(enabled);
        }
    }

    public virtual void SetOfflineText(bool visible)
    {
    }

    public virtual void SetTaskState(int taskState)
    {
    }

    public virtual void SetGuildText(string GuildName, string GuildPos)
    {
    }

    public virtual void SetTouXian(bool isShow, string str1, string str2, string str3)
    {
    }

    public virtual void SetHUDActive(int arg)
    {
    }

    /// <summary>
    /// Lets go of the object and hides the HUD, so the pooled instance can be handed out again.
    /// </summary>
    public virtual void Despawn()
    {
        Target = null;
        if (NameText != null)
        {
            NameText.text = string.Empty;
        }
        gameObject.SetActive(false);
    }
}
