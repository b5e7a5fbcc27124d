/*
 * Holds the layer indices and the touch raycast mask used by scene code. The fields start with
 * fixed defaults, and Initialize, called early in startup, replaces most of them with the indices
 * Unity reports for the named layers, then rebuilds TOUCHMASK from those.
 */
using UnityEngine;



/// <summary>
/// 层级数定义
/// </summary>
public static class SceneDefault
{
    //default
    public const int LAYER_DEFAULT = 0;

    //user define
    public static int LAYER_TOUCH_GROUND = 8;
    public static int LAYER_NAV = 9;
    public static int LAYER_ACTOR = 10;
    public static int LAYER_PLAYER = 11;
    public static int LAYER_SHADOWCAST = 14;
    public static int LAYER_SHADOWRECEIVE = 15;
    public static int LAYER_3DGUI = 20;
    public static int LAYER_OUTUI = 21;
    public static int LAYER_WALL = 23;
    public static int LAYER_SCENE_VISIBLE = 24;
    public static int LAYER_SCENE_INVISIBLE = 25;
    //UI CAMERA RENDER
    public static int LAYER_UI3D_SHOWCASE0 = 13;
    public static int LAYER_UI3D_SHOWCASE1 = 16;
    public static int LAYER_UI3D_SHOWCASE2 = 18;
    public static int LAYER_UI3D_SHOWCASE3 = 19;

    /// <summary>
    /// With the defaults 8, 9 and 10 the mask is 256|512|1024 = 1792.
    /// </summary>
    public static int TOUCHMASK =
        (1 << LAYER_TOUCH_GROUND) |
        (1 << LAYER_NAV) |
        (1 << LAYER_ACTOR);

    public static void Initialize()
    {
        // NameToLayer returns -1 for an undefined name; C# uses only the low five bits of a shift
        // count, so 1 << -1 then sets bit 31 in TOUCHMASK.
        LAYER_TOUCH_GROUND = LayerMask.NameToLayer("TouchGroundLayer");
        LAYER_NAV = LayerMask.NameToLayer("NavMeshLayer");
        LAYER_ACTOR = LayerMask.NameToLayer("ActorLayer");
        LAYER_PLAYER = LayerMask.NameToLayer("PlayerLayer");
        LAYER_SHADOWCAST = LayerMask.NameToLayer("ShadowCaster");
        LAYER_SHADOWRECEIVE = LayerMask.NameToLayer("ShadowReceiver");
        LAYER_3DGUI = LayerMask.NameToLayer("3DGUI");
        LAYER_OUTUI = LayerMask.NameToLayer("OutUI");
        LAYER_WALL = LayerMask.NameToLayer("WALL");
        LAYER_SCENE_VISIBLE = LayerMask.NameToLayer("SCENE_VISIBLE");
        LAYER_SCENE_INVISIBLE = LayerMask.NameToLayer("SCENE_INVISIBLE");


        TOUCHMASK =
        (1 << LAYER_TOUCH_GROUND) |
        (1 << LAYER_NAV) |
        (1 << LAYER_ACTOR);
    }
}
