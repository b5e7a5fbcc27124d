/*
 * Plays appear and disappear effects on a mount model, either with a dissolve shader (Reappear) or
 * with an alpha fade (Fade). MountAppear picks the shader, swaps it onto every renderer material
 * of the attached AttachmentBehavior and starts the APPEAR state. MountDisappear starts DISAPPEAR,
 * detaches the mount's model root and stores a callback. Update advances a shared timer, ends each
 * state once it passes its one-second length, and pushes the timer's share into the materials. A
 * new appear cuts short a running disappear and the reverse, and a disappear animates the
 * materials cached by the last appear.
 */
using UnityEngine;
using System.Collections.Generic;
using CustomShaders;
using ActorSystem;

public class MountAnimation : MonoBehaviour {

	/// <summary>
	/// Called when a disappear runs to its end; it is not called when an appear cuts the disappear
	/// short.
	/// </summary>
	public delegate void DisappearEndCallback();
	/// <summary>
	/// Seconds since the current state began; DoEnd and each new state reset it to zero.
	/// </summary>
	private float now = 0;

    // 坐骑参数
    private int _mountId;
    private Actor _mount;
    private Transform _mountParent;

    private eMountState _mountState = eMountState.NONE;
    private eAppearType _appearType = eAppearType.None;
	private DisappearEndCallback disappearEndCallBack = null;
    private Shader _thisShader;

    private float appearTime = 1f;
    private float disappearTime = 1f;
    private float Duration;
    /// <summary>
    /// Distance the model root moves along its forward axis on each frame of a disappear; it is not
    /// scaled by frame time.
    /// </summary>
    private float offsetPerValue = 0.25f;
     
    /// <summary>
    /// Local pose of the model root saved when a disappear starts and restored when it ends.
    /// </summary>
    private Vector3 localPos = Vector3.zero;
    private Vector3 orgPos = Vector3.zero;
    private Quaternion localQuatetion = Quaternion.identity;
    private Quaternion orgQuaterion = Quaternion.identity;

    /// <summary>
    /// Material instances taken from the attachment's renderers by the last successful appear;
    /// while this is empty, Update does nothing.
    /// </summary>
    private List<Material> _materials = new List<Material>();

    private Color EdgeColor = Color.white;
    private float EdgeWidth = 0.2f;


    #region 系统方法接口
    void Awake()    
    {             
    }         

	void Update() 
	{
        if (_materials.Count == 0)
        {
            return;
        }

        if (_mountState == eMountState.NONE)
        {
            return;
        }

        now += Time.deltaTime;

        switch (_mountState)   
        {     
            case eMountState.APPEAR: 
                // With appearTime 1, the state ends on the first frame past one second. DoEnd then
                // sets the state to NONE, so the render step below writes nothing on that frame.
                if (now > appearTime)            
                {
                    AppearEnd();
                }
                break;

            case eMountState.DISAPPEAR:
                if (now > disappearTime)
                {
                    DissapearEnd(true);
                }
                else if( _mount )
                {
                    // The detached root slides 0.25 units per frame, e.g. about 15 units over one
                    // second at 60 frames.
                    _mount._modelRoot.localPosition += _mount._modelRoot.forward * offsetPerValue;
                }
                break;

            default:       
                break;
        } 

        UpdateRender();
    }
    #endregion 

    #region 消失动画完成回调
    public void SetDisappearEndCallBack(DisappearEndCallback callBack)
    {
        disappearEndCallBack = callBack;
    }
    #endregion 


    #region Curve 渲染
    void UpdateRender()
    {
        if (_appearType == eAppearType.Reappear)
        {
            UpdateDissolveRender();
        }
        else if (_appearType == eAppearType.Fade)
        {
            UpdateFadeRender();
        }
    }
    #endregion 


    #region 坐骑出现消失    
    private bool Appear( AttachmentBehavior attachment = null )
    {
        // A second appear while one is running is refused, leaving the state and timer as they
        // are.
        if (_mountState == eMountState.APPEAR)
        {
            return false;
        }

        // A running disappear is finished at once, restoring the mount's parent and pose but
        // without firing its callback.
        if (_mountState == eMountState.DISAPPEAR)
        {
            DissapearEnd(false);
        }

        if (_appearType == eAppearType.Reappear)
        {
            return DissolveAppear( attachment );
        }
        else if (_appearType == eAppearType.Fade)
        {
           return  FadeAppear( attachment );
        }

        // None starts nothing and reports failure, so MountAppear leaves the state unchanged.
        return false;
    }

    void AppearEnd()
    {
        DoEnd();
    }

    private bool DisAppear()
    {
        if (_mountState == eMountState.DISAPPEAR)
        {
            return false;
        }

        // An appear in progress is ended first, so the disappear starts from state NONE.
        if (_mountState == eMountState.APPEAR)
        {
            AppearEnd();
        }

        if (_appearType == eAppearType.Reappear)
        {
            return DissolveDisappear();
        }
        else if (_appearType == eAppearType.Fade)
        {
            return FadeDisappear();
        }
        return false;
    }

    /// <summary>
    /// Puts the model root back under the parent saved by MountDisappear with its saved local
    /// position and rotation, and drops the mount reference. The callback is fired and cleared only
    /// when isEndCall is true.
    /// </summary>
    public void DissapearEnd(bool isEndCall = true)
    {
        if (_mount)
        {
            if (_mountParent)
            {
                _mount._modelRoot.SetParent(_mountParent, false);
                _mount._modelRoot.localPosition = localPos;
                _mount._modelRoot.localRotation = localQuatetion;
            }
            _mount = null;
        }

		if (disappearEndCallBack != null && isEndCall)
		{
			disappearEndCallBack();
			disappearEndCallBack = null; 
		}

		DoEnd();
    }
    #endregion 

    /// <summary>
    /// With type None the previous shader stays in place.
    /// </summary>
    private void SetShader()
    {
        //坐骑出现
        if (_appearType == eAppearType.Reappear)
        {
            _thisShader = ShaderManager.Find("Custom/Character/CH_Reappear");
        }
        else if (_appearType == eAppearType.Fade)
        {
            _thisShader = ShaderManager.Find("Custom/Character/CH_Fade");
        } 
    }

	#region 程序方法
	void DoEnd()
	{
		now = 0;
		_mountState = eMountState.NONE;
	}

	void OnDestory()
    {
        _mount = null;
        _mountParent = null;
        _thisShader = null; 
        _materials.Clear();
    }
	#endregion

    #region  燃烧状态饿变化
    void UpdateFadeRender()
    {
        for (int i = 0; i < _materials.Count; i++)
        {
            Material mat = _materials[i];

            if (_mountState == eMountState.APPEAR)
            {
                // Alpha rises with the elapsed share, e.g. 0.5 s into a 1 s appear gives 0.5; a
                // zero appearTime writes 1 at once.
                float newValue = 1;
                if (0 < appearTime)
                {
                    newValue = now / appearTime;
                }
                mat.SetFloat(ShaderHelper._Alpha, newValue);

            }
            else if (_mountState == eMountState.DISAPPEAR)
            {
                // Alpha falls from 1, e.g. 0.25 s into a 1 s disappear gives 0.75; a zero
                // disappearTime writes 0.
                float newValue = 0;
                if (0 < disappearTime)
                {
                    newValue = 1 - (now / disappearTime);
                }
                mat.SetFloat(ShaderHelper._Alpha, newValue);
            }
        }
    }
    bool FadeAppear(AttachmentBehavior attachment)
    {
        // Without the fade shader the materials are untouched and false is returned, so the appear
        // does not start.
        if (_thisShader != null)
        {
            // The cache is replaced, not added to, so only this attachment's current renderers are
            // animated.
            _materials.Clear();
            Renderer[] renders = attachment.RendererArray;
            // An attachment with no renderers fails here, after the cache has already been
            // emptied.
            if (0 >= renders.Length)
            {
                return false;
            }
            for (int i = 0; i < renders.Length; i++)
            {
                // Each renderer's own material instance gets the shader and starts fully
                // transparent. It is also handed to the attachment through AddScriptCreateAsset.
                Material mat = renders[i].material;
                mat.shader = _thisShader;
                mat.SetFloat(ShaderHelper._Alpha, 0);

                _materials.Add(mat);
                attachment.AddScriptCreateAsset(mat);
            }
            return true;
        }
        else
        {
            Debug.LogError("Not Exit Custom/Character/CH_Fade");
        }

        return false;
    }
    bool FadeDisappear()
    {
        // Fails when no appear has filled the cache; MountDisappear then runs the callback
        // straight away.
        if (0 >= _materials.Count)
        {
            return false;
        }
        for (int i = 0; i < _materials.Count; i++)
        {
            Material mat = _materials[i];
            // The fade out starts from fully visible, whatever alpha the appear had reached.
            mat.SetFloat(ShaderHelper._Alpha, 1);
        }

        return true;
    }
    #endregion


    #region 消融效果 
    /// <summary>
    /// Same timing as the fade, but drives the dissolve percent: 0 when an appear starts and 1 when
    /// it is done.
    /// </summary>
    void UpdateDissolveRender()
    {
        for(int i = 0; i < _materials.Count; i++)
        {
            Material mat = _materials[i];

            if (_mountState == eMountState.APPEAR)
            {
                float newValue = 1;
                if (0 < appearTime)
                {
                    newValue = now / appearTime;
                }
                mat.SetFloat(ShaderHelper._DissolvePercent, newValue);

            }
            else if (_mountState == eMountState.DISAPPEAR)
            {
                float newValue = 0;
                if (0 < disappearTime)
                {
                    newValue = 1 - (now / disappearTime);
                }
                mat.SetFloat(ShaderHelper._DissolvePercent, newValue);
            }
        }
    }

    bool DissolveAppear(AttachmentBehavior attachment)
    {
        if (_thisShader != null)
        {
            _materials.Clear();
            Renderer[] renders = attachment.RendererArray;
            if (0 >= renders.Length)
            {
                return false;
            }
            for (int i = 0; i < renders.Length; i++)
            {
                Material mat = renders[i].material;
                mat.shader = _thisShader;
                // The noise texture, white edge color and 0.2 edge width shape the dissolve edge;
                // the percent starts at 0.
                mat.SetTexture( ShaderHelper._NoiseTex , ShaderHelper.Texture2D_Reapper_Noise);
                mat.SetColor(ShaderHelper._EdgeColor, EdgeColor);
                mat.SetFloat( ShaderHelper._EdgeWidth, EdgeWidth );
                mat.SetFloat(ShaderHelper._DissolvePercent, 0);

                _materials.Add(mat);
                attachment.AddScriptCreateAsset(mat);
            }
            return true;
        }
        else
        {
            Debug.LogError("Not Exit Custom/Character/CH_Reappear"); 
        }
        
        return false;
    }

    bool DissolveDisappear()
    {
        if (0 >= _materials.Count)
        {
            return false;
        }
        for (int i = 0; i < _materials.Count; i++)
        {
            Material mat = _materials[i];
            mat.SetFloat(ShaderHelper._DissolvePercent, 1);             
        } 

        return true;
    }
    #endregion

    #region 坐骑出现消失
    /// <summary>
    /// The appear type and shader are applied even when the appear is refused or no
    /// AttachmentBehavior exists.
    /// </summary>
    public void MountAppear(eAppearType apearType, Actor mount = null, int mountId = 0)
    {
        _appearType = apearType;
        SetShader(); 
        AttachmentBehavior attachment = GetComponent<AttachmentBehavior>();
        if (attachment == null)
        {
            Debug.LogWarningFormat("cant't find commponet <AttachmentBehavior>");
            return;
        }
        // The mount is stored only after Appear, so a disappear cut short inside Appear restores
        // the previous mount, not the new one.
        bool isAppear = Appear(attachment);

        if (isAppear)
        {
            _mount = mount;
            _mountId = mountId;
            _mountState = eMountState.APPEAR; 
            now = 0;
        }

    }

    public void MountDisappear(DisappearEndCallback  callBack)
    {
        bool isDisappear = DisAppear();
        if (isDisappear)
        {
            _mountState = eMountState.DISAPPEAR;
            now = 0;

            // Replaces any stored callback. It runs in DissapearEnd once the timer passes
            // disappearTime.
            disappearEndCallBack = callBack;

            if (_mount)
            {
                // Pose and parent are saved so DissapearEnd can put the model back where it was.
                localPos = _mount._modelRoot.localPosition;
                orgPos = _mount._modelRoot.position;
                localQuatetion = _mount._modelRoot.localRotation;
                orgQuaterion = _mount._modelRoot.rotation;

                _mountParent = _mount._modelRoot.parent;
                if (_mountParent)
                {
                    // Moving the root to its grandparent with world position kept detaches it
                    // without a visible jump, so it can slide away on its own.
                    _mount._modelRoot.SetParent(_mountParent.parent, true);
                }
                // The mount switches to its wait action while it leaves.
                int id = (int)ActorAnimator.CommonActionEnum.WaitAction;
                _mount.SetAnimator(id , false);
            }
        } 
        else
        {
            // When no disappear can start, the caller's callback still runs at once.
            if (callBack != null)
            {
                callBack();
            }
        }
		 
    }
    /// <summary>
    /// Changes only the type and shader; no state or material is touched until the next appear.
    /// </summary>
    public void SetAppearType(eAppearType appearType)
    {
        _appearType = appearType;
        SetShader();
    }


    public enum eAppearType
    {
        None = 0,
        Reappear,
        Fade,
    }

    enum eMountState
    {
        NONE = 0,
        APPEAR,
        DISAPPEAR,
    }
    #endregion 

    /// <summary>
    /// Deactivating the object also stops Update, so a running effect halts with its timer where it
    /// was.
    /// </summary>
    public void SetEnable(bool value)
    {
        this.gameObject.SetActive(value);
    }

}
