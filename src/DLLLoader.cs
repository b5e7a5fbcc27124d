/*
 * Plugs ground-height detection from the grid map and three debug drawing routines into
 * EasyCollider2D's static hooks, then tells EasyCollider2D that setup is done; Initialize does
 * both in that order.
 */
using Common;
using GameLogic;
using UnityCommon;
using UnityEngine;

public static class DLLLoader
{
    // 检测地表高度
    public static void EasyCollider2D_Initialize()
    {
        // The delegate binds the grid map object that Instance returns at this moment, so later
        // height queries keep using that same object.
        EasyCollider2D.EasyCollider2DUtils.s_GetHeight = AStarPathFinder.GridMap.Instance.DetectGround;
        EasyCollider2D.EasyCollider2DUtils.s_DrawFan = DebugExtension.DrawFan;
        EasyCollider2D.EasyCollider2DUtils.s_DebugFan = DebugExtension.DebugFan;
        EasyCollider2D.EasyCollider2DUtils.s_DrawCircle = DebugExtension.DrawCircle;            
    }

    static EasyCollider2D.EasyCollider2DUtils.DrawFanDelegate drawFanHandler;
    static EasyCollider2D.EasyCollider2DUtils.DebugFanDelegate debugFanHandler;
    static EasyCollider2D.EasyCollider2DUtils.DrawCircleDelegate drawCircleHandler;

    public static void Initialize()
    {
        EasyCollider2D_Initialize();

        EasyCollider2D.EasyCollider2DUtils.DoneInitialize();
    }
}
