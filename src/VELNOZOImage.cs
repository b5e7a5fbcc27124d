using Loaders;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// An image whose sprite is an icon loaded by name from the sprite atlases. SetIcon starts the
/// load; the sprite goes to IconImage when it arrives, sized natively when IsSetNativeSize. SetSprite
/// and SetTexture load the asset relative from the bundle path instead. With IsOverridePivot the
/// image takes the sprite's pivot, and with a fadeTime it fades in over that many seconds.
/// </summary>
public class VELNOZOImage : Loaders.AssetRefSpriteLoaderMono
{
    public Image IconImage;

    public bool IsSetNativeSize = false;

    public string IconName;

    public bool IsOverridePivot = false;

    public float fadeTime = 0f;

    private float m_fadeStart = -1f;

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

    public void SetSprite(string path, string relative)
    {
        IconName = relative;
        LoadSpriteAsset(path, relative);
    }

    public void SetTexture(string path, string relative)
    {
        IconName = relative;
        AssetLoader.LoadAsset<Texture2D>(new object[] { ++m_loadSessionID }, path, relative, true, 0, OnTextureLoaded);
    }

    private void OnTextureLoaded(object[] args, Texture2D texture, IAssetRef assetRef)
    {
        Sprite sprite = texture != null ? Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f)) : null;
        OnAssetRefLoaded(args, sprite, assetRef);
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
        RectTransform rect = IconImage.GetComponent<RectTransform>();
        if (IsOverridePivot && sprite != null && rect != null && sprite.rect.width > 0 && sprite.rect.height > 0)
        {
            rect.pivot = new Vector2(sprite.pivot.x / sprite.rect.width, sprite.pivot.y / sprite.rect.height);
        }
        if (fadeTime > 0)
        {
            m_fadeStart = Time.time;
            SetAlpha(0f);
        }
    }

    void Update()
    {
        if (m_fadeStart < 0 || IconImage == null)
        {
            return;
        }
        float alpha = fadeTime > 0 ? (Time.time - m_fadeStart) / fadeTime : 1f;
        if (alpha >= 1f)
        {
            alpha = 1f;
            m_fadeStart = -1f;
        }
        SetAlpha(alpha);
    }

    private void SetAlpha(float alpha)
    {
        Color color = IconImage.color;
        color.a = alpha;
        IconImage.color = color;
    }
}
