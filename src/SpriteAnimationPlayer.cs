/*
 * Plays sprite frame animations on a UI Image. An animation comes in directly through
 * PlayAnimation, or by name or numeric id: an id becomes a name, the sprite animation lookup gives
 * the name's bundle, and LoadAsset reports back to OnAnimationLoaded, which starts playback.
 * ReplayAnimation goes back to frame 0 and shows it. Update then steps frames by elapsed time,
 * wrapping or stopping at the end. DestoryAsset stops playback and hides the image, and
 * UnLoadAnimationAsset also lets the loaded asset go.
 */
using Loaders;
using UnityCommon;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Plays a SpriteAnimation on an Image (visualize) frame by frame, loaded from its asset bundle by
/// name or by the id the sprite animation lookup knows; a played-out animation that does not loop
/// calls CompleteCallback.
/// </summary>
public class SpriteAnimationPlayer : AssetRefLoaderGenericMono<SpriteAnimation>
{
    public Image visualize;
    public bool IsSetNative;
    public bool PlayWhenEnable = true;
    public SpriteAnimation CurrentFrames;
    public int CurrentFrameIndex;
    public UnityEvent CompleteCallback = new UnityEvent();
    public bool isOverridePivot;

    /// <summary>
    /// This is the id last requested through SetAnimationID, and it is 0 after DestoryAsset.
    /// </summary>
    private int m_animationID;
    /// <summary>
    /// Seconds gathered toward the next frame step; the remainder carries over so the rate holds
    /// across uneven frames.
    /// </summary>
    private float m_frameTime;
    private bool m_playing;

    protected override void OnEnable()
    {
        base.OnEnable();
        if (PlayWhenEnable && CurrentFrames != null)
        {
            ReplayAnimation();
        }
    }

    private void Update()
    {
        if (!m_playing || CurrentFrames == null || CurrentFrames.frames == null || CurrentFrames.frames.Length == 0)
        {
            return;
        }
        m_frameTime += Time.deltaTime;
        float frameLength = CurrentFrames.framesPerSecond > 0f ? 1f / CurrentFrames.framesPerSecond : 0f;
        // At 10 frames per second the length is 0.1, so a 0.25 second frame takes two steps and
        // carries 0.05 into the next one.
        while (m_playing && m_frameTime >= frameLength)
        {
            m_frameTime -= frameLength;
            if (CurrentFrameIndex + 1 < CurrentFrames.frames.Length)
            {
                ++CurrentFrameIndex;
            }
            else if (CurrentFrames.loop)
            {
                CurrentFrameIndex = 0;
            }
            else
            {
                // A non-looping animation stops on its last frame, and clearing m_playing also
                // ends the while loop.
                m_playing = false;
                CompleteCallback.Invoke();
            }
            ShowFrame();
            // A frame rate of zero or less gives length 0, which would keep the loop running
            // forever, so only one step is taken per Update.
            if (frameLength <= 0f)
            {
                break;
            }
        }
    }

    public void PlayAnimation(SpriteAnimation anim)
    {
        CurrentFrames = anim;
        ReplayAnimation();
    }

    public void DisableVisible()
    {
        if (visualize != null)
        {
            visualize.enabled = false;
        }
    }

    /// <summary>Loads the animation the sprite animation lookup names anim in its bundle; logs an unknown one.</summary>
    public void Load(string anim)
    {
        SpriteAnimationLookupData data = Singleton<SpriteConfig>.Instance().LookupSpriteAnimation(anim);
        if (data != null)
        {
            Load(data.assetbundlename, anim);
        }
        else
        {
            Debug.LogWarningFormat("No sprite animation {0} in the sprite animation lookup", anim);
        }
    }

    /// <summary>Loads animation anim from bundle rootPath and plays it.</summary>
    public void Load(string rootPath, string anim)
    {
        LoadAsset(rootPath, anim, OnAnimationLoaded);
    }

    public void SetAnimationID(int animationID)
    {
        if (CheckWantToLoad(animationID))
        {
            m_animationID = animationID;
            Load(animationID.ToString());
        }
    }

    public void SetAnimationId(int animationID)
    {
        SetAnimationID(animationID);
    }

    /// <summary>True when animationID is not the one already loaded.</summary>
    public bool CheckWantToLoad(int animationID)
    {
        // With no frames held, for example after DestoryAsset, any id loads.
        return animationID != m_animationID || CurrentFrames == null;
    }

    public void ReplayAnimation()
    {
        CurrentFrameIndex = 0;
        m_frameTime = 0f;
        m_playing = true;
        if (visualize != null)
        {
            visualize.enabled = true;
        }
        ShowFrame();
    }

    public void DestoryAsset()
    {
        m_playing = false;
        CurrentFrames = null;
        m_animationID = 0;
        DisableVisible();
    }

    public void UnLoadAnimationAsset()
    {
        DestoryAsset();
        m_assetRefHolder.Unload();
    }

    private void OnAnimationLoaded(object[] args, SpriteAnimation asset)
    {
        if (asset != null)
        {
            PlayAnimation(asset);
        }
    }

    private void ShowFrame()
    {
        if (visualize == null || CurrentFrames == null || CurrentFrames.frames == null || CurrentFrameIndex >= CurrentFrames.frames.Length)
        {
            return;
        }
        visualize.sprite = CurrentFrames.frames[CurrentFrameIndex];
        if (IsSetNative)
        {
            visualize.SetNativeSize();
        }
    }
}
