/*
 * Holds global quit flags and a registry of map cameras. The main map camera is the registered one
 * whose camera is Camera.main. Registering or removing a camera resets that choice and searches
 * again. hasMapCamera is true only when a match was found and its camera was enabled at that time
 * or later enabled through enableMapCamera.
 */
using UnityEngine;
using System.Collections.Generic;

public static class GameFrame
{
    /// <summary>
    /// 游戏正在退出，包括用户点击退出，username丢失需要重新登陆，第二次登陆重新加载全局场景等..
    /// </summary>
    public static bool IsAppQuitted
    {
        get;
        set;
    }
    /// <summary>
    /// Set by other code; here it only feeds IsQuitted.
    /// </summary>
    public static bool IsLuaQuitted
    {
        get;
        set;
    }

    /// <summary>
    /// IsAppQuitted || IsLuaQuitted
    /// </summary>
    public static bool IsQuitted
    {
        get
        {
            return IsAppQuitted || IsLuaQuitted;
        }
    }

    #region 相机接口

    private static readonly List<IMapCameraRoot> s_allMapCameraRoot = new List<IMapCameraRoot>();

    private static bool s_hasMapCamera = false;

    private static Camera s_UICamera = null;

    private static bool s_isMapCameraEnable = true;

    public static IMapCameraRoot mainMapCameraRoot { get; private set; }

    /// <summary>
    /// 添加场景相机
    /// </summary>
    /// <param name="camera"></param>
    public static void AddMapCamera(IMapCameraRoot camera)
    {
        s_allMapCameraRoot.Add(camera);
        // 可能Main相机发生了变化，需要刷新一下
        mainMapCameraRoot = null;  
        s_hasMapCamera = false;
        FindMainMapCamera();
    }

    /// <summary>
    /// 移除相机
    /// </summary>
    /// <param name="camera"></param>
    public static void RemoveMapCamera(IMapCameraRoot camera)
    {
        // With no cameras left the search is skipped and the main root stays null.
        s_allMapCameraRoot.Remove(camera);
        mainMapCameraRoot = null;
        s_hasMapCamera = false;
        if (s_allMapCameraRoot.Count > 0)
        {
            FindMainMapCamera();
        }
    }

    /// <summary>
    /// Leaves no main when Camera.main is null at call time. Otherwise the first registered root
    /// whose camera equals it wins, and its enabled state is cached.
    /// </summary>
    private static void FindMainMapCamera()
    {
        var main = Camera.main;
        if (main == null)
        {
            return;
        }
        int mapcameraCount = s_allMapCameraRoot.Count;
        for (int i = 0; i < mapcameraCount; ++i)
        {
            var mapRoot = s_allMapCameraRoot[i];
            if (mapRoot.mapCamera == main)
            {
                mainMapCameraRoot = mapRoot;
                s_hasMapCamera = true;
                s_isMapCameraEnable = mainMapCameraRoot.mapCamera.enabled;
                break;
            }
        }
    }


    /// <summary>
    /// Dereferences mainMapCameraRoot, so it needs a matched root; check hasMapCamera first.
    /// </summary>
    public static Camera mainMapCamera
    {
        get
        {
            return mainMapCameraRoot.mapCamera;
        }
    }

    /// <summary>
    /// Returns the same camera as mainMapCamera, with the same requirement.
    /// </summary>
    public static Camera mainCamera
    {
        get { return mainMapCameraRoot.mapCamera; }
    }


    /// <summary>
    /// 是否有场景相机匹配Main相机
    /// </summary>
    /// <value>
    /// 是否有场景相机匹配Main相机
    /// </value>
    public static bool hasMapCamera
    {
        get { return s_hasMapCamera && s_isMapCameraEnable;}
    }

    /// <summary>
    /// Kept in step by the UICamera setter.
    /// </summary>
    public static bool hasUICamera { get; private set; }

    public static Camera UICamera
    {
        get
        {
            return s_UICamera;
        }
        set
        {
            s_UICamera = value;
            hasUICamera = s_UICamera != null;
        }
    }
    public static bool enableMapCamera
    {
        get
        {
            return s_isMapCameraEnable;
        }
        // Ignored when no main map camera was matched. Otherwise it enables or disables that
        // camera and updates the cached flag.
        set
        {
            if (s_hasMapCamera)
            {
                mainMapCameraRoot.mapCamera.enabled = value;
                s_isMapCameraEnable = value;
            }
        }
    }
    #endregion

}
