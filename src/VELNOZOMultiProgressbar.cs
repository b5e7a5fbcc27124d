using UnityEngine;
using UnityEngine.UI;
using VELNOZO;

/// <summary>
/// Two layered bars over one back bar: the first shows a value, the second (shown only while it has
/// one) a second value, both as parts of the same maximum.
/// </summary>
public class VELNOZOMultiProgressbar : MonoBehaviour
{
    public GameObject hpBar1;
    public GameObject hpBar2;
    public GameObject backBar;
    public Image backBarImage;
    public VELNOZOProgressbarMultiLayer hpLayerBar1;
    public VELNOZOProgressbarMultiLayer hpLayerBar2;
    public Image hpBar1_image;
    public Image hpBar2_image;

    public void ReverseProcess()
    {
        if (hpLayerBar1 != null)
        {
            hpLayerBar1.ReverseProcess();
        }
        if (hpLayerBar2 != null)
        {
            hpLayerBar2.ReverseProcess();
        }
    }

    public void Animate(int nIndex, int nPrev, long value, long max)
    {
        Animate(nIndex, nPrev, (ulong)value, 0UL, (ulong)max, false);
    }

    public void Animate(int nIndex, int nPrev, long value, long max, bool bFull)
    {
        Animate(nIndex, nPrev, (ulong)value, 0UL, (ulong)max, bFull);
    }

    public void Animate(int nIndex, int nPrev, ulong value1, ulong value2, ulong max)
    {
        Animate(nIndex, nPrev, value1, value2, max, false);
    }

    /// <summary>Runs both bars from layer nPrev to layer nIndex, to value1 and value2 of max; bFull fills them.</summary>
    public void Animate(int nIndex, int nPrev, ulong value1, ulong value2, ulong max, bool bFull)
    {
        AnimateBar(hpLayerBar1, nIndex, nPrev, value1, max, bFull);
        if (hpBar2 != null)
        {
            hpBar2.SetActive(value2 > 0);
        }
        if (value2 > 0)
        {
            AnimateBar(hpLayerBar2, nIndex, nPrev, value2, max, bFull);
        }
    }

    private static void AnimateBar(VELNOZOProgressbarMultiLayer bar, int nIndex, int nPrev, ulong value, ulong max, bool bFull)
    {
        if (bar == null)
        {
            return;
        }
        bar.SetFullMode(bFull);
        bar.Value = max > 0 ? (int)(System.Math.Min(value, max) * (double)bar.Max / max) : 0;
        bar.AnimateDuation(nIndex, nPrev, 1f);
    }
}
