/*
 * An Image that can switch to a gray material and back. The first Init records the material the
 * image had, or the default UI material, as the original; SetGray then assigns either the gray
 * material or that original and refreshes rendering. Start fills in a gray material from a shared
 * collection when none was assigned and applies the current _gray flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImageEx : Image
{
    public bool _gray = false;
    public Material _grayMat;
    private Material _orgMaterial;

    private bool _init = false;

    protected override void Start()
    {
        base.Start();
        Init();

        if (_grayMat == null)
        {
            // Only runs in Start, so a SetGray(true) call before Start uses whatever _grayMat
            // holds at that time.
            _grayMat = VELNOZO.SlotPrefabCollection.Instance.uiGrayMat;
        }

        SetGray(_gray);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    /// <summary>
    /// Guarded by _init so the original material is captured once, before any gray swap can
    /// overwrite m_Material.
    /// </summary>
    internal void Init()
    {
        if (!_init)
        {
            _init = true;
            _orgMaterial = m_Material;
            if (_orgMaterial == null) _orgMaterial = s_DefaultUI;
        }
    }

    public void SetGray(bool gray)
    {
        Init();
        _gray = gray;
        if (_gray)
        {
            m_Material = _grayMat;
        }
        else
        {
            m_Material = _orgMaterial;
        }
        UpdateMaterial();
    }


    public void SetJueXingFire(float yOffset)
    {
        SetTextureOffset("_MaskTex", new Vector2(0, yOffset));
    }

    /// <summary>
    /// Acts on the material currently assigned, gray or original, and skips materials that lack the
    /// property.
    /// </summary>
    public void SetTextureOffset(string name, Vector2 value)
    {
        if (m_Material.HasProperty(name))
        {
            m_Material.SetTextureOffset(name, value);
        }
    }
}
