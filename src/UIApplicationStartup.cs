/*
 * Shows the loading window found on the same GameObject as soon as it wakes and exposes it through
 * a static Instance, cleared on destroy, so other code can close it with CloseUI.
 */
using UnityEngine;
using GameCore;
using Framework;
using System;
using Helpers;
using UpdateSystem;
using Object = UnityEngine.Object;
using Lua;

/// <summary>
/// Startup 之后的UI会添加在这里的脚本
/// </summary>
public class UIApplicationStartup : MonoBehaviour
{
    public static UIApplicationStartup Instance;

    VELNOZOWindowLua m_applicationLoading;

    void Awake()
    {
        Instance = this;

        m_applicationLoading = GetComponent<VELNOZOWindowLua>();
        m_applicationLoading.Show();
    }

    void OnDestroy()
    {
        Instance = null;
    }

    public void CloseUI()
    {
        m_applicationLoading.Close();
    }

}
