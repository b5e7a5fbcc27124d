using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// An image whose sprite is an icon loaded by name from the sprite atlases. SetIcon starts the
/// load; the sprite goes to IconImage when it arrives, sized natively when IsSetNativeSize.
/// </summary>
public class VELNOZOImage : Loaders.AssetRefSpriteLoaderMono
{
    public Image IconImage;

    public bool IsSetNativeSize = false;

    public string IconName;

    /// <summary>
    /// An empty name clears the image.
    /// </summary>
    public void SetIcon(string iconName)
    {
        IconName = iconName;
        if (string.IsNullOrEmpty(iconName))
        {
            ++m_loadSessionID;
            if (IconImage != null)
            {
                IconImage.sprite = null;
            }
            return;
        }
        LoadIconAsset(iconName);
    }

    protected override void OnSpriteLoaded(Sprite sprite)
    {
        if (IconImage == null)
        {
            IconImage = GetComponent<Image>();
        }
        if (IconImage == null)
        {
            return;
        }
        IconImage.sprite = sprite;
        if (IsSetNativeSize)
        {
            IconImage.SetNativeSize();
        }
    }
}
