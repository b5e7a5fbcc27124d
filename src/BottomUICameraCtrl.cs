/*
 * Keeps two HUD canvases, found among this object's siblings, rendering through the assigned UI
 * camera. While a canvas field is empty, each frame searches the parent's children by one name and
 * then another; once found, the canvas is switched to screen-space-camera mode and given the
 * camera. After that, every frame puts the assigned camera back whenever the canvas has no camera
 * or its camera is tagged "UI_Camera". Both canvases follow the same steps independently, so
 * either can be found before the other.
 */
using UnityEngine;

public class BottomUICameraCtrl : MonoBehaviour
{
    //UI摄像机
    public Camera uicamera;
    //飘字和HUD界面
    public Canvas hudNameCanvas;
    public Canvas hudTipCanvas;


    void Update()
    {
        //飘字UI
        if (hudNameCanvas == null)
        {
            // Needs a parent transform; the search only looks at this object's siblings, never
            // deeper.
            Transform trans = transform.parent.FindChild("HUDHPNameCanvas(Clone)");
            //通过名字查找
            if (trans == null)
            {
                // Fallback search by a second child name, stopping at the first match.
                for (int i = 0; i < transform.parent.childCount; i++)
                {
                    var child = transform.parent.GetChild(i);
                    if (child.name == "preload/hud/hudhpnamecanvas.ab(Clone)")
                    {
                        trans = child;
                        break;
                    }
                }
            }

            if (trans != null) //--如果查到了就赋值，防止找不到又报错
            {
                hudNameCanvas = (Canvas)trans.GetComponent<Canvas>();
                // Screen-space-camera mode is required for worldCamera to affect how the canvas
                // renders.
                hudNameCanvas.renderMode = RenderMode.ScreenSpaceCamera;
                hudNameCanvas.worldCamera = uicamera;
            }
        }

        //战斗界面，打击次数，飘字
        if (hudNameCanvas != null)
        {
            if (hudNameCanvas.worldCamera == null)
            {
                hudNameCanvas.worldCamera = uicamera;
            }

            // A camera tagged "UI_Camera" is swapped back to uicamera, so the canvas is returned
            // to it every frame.
            if (hudNameCanvas.worldCamera.tag == "UI_Camera")
            {
                hudNameCanvas.worldCamera = uicamera;
            }
        }

        //恢复治疗暴击Tips
        if (hudTipCanvas == null)
        {
            // Same lookup as for the name canvas, with a different pair of child names.
            Transform trans = transform.parent.FindChild("HUDFlowCanvas(Clone)");
            //通过名字查找
            if (trans == null)
            {
                for (int i = 0; i < transform.parent.childCount; i++)
                {
                    Transform child = transform.parent.GetChild(i);
                    if (child.name.Equals("preload/hud/hudflowcanvas.ab(Clone)"))
                    {
                        trans = child;
                        break;
                    }
                }
            }

            if (trans != null)
            {
                hudTipCanvas = (Canvas)trans.GetComponent<Canvas>();
                hudTipCanvas.renderMode = RenderMode.ScreenSpaceCamera;
                hudTipCanvas.worldCamera = uicamera;
            }
        }

        if (hudTipCanvas != null)
        {
            if (hudTipCanvas.worldCamera == null)
            {
                hudTipCanvas.worldCamera = uicamera;
            }

            if (hudTipCanvas.worldCamera.tag == "UI_Camera")
            {
                hudTipCanvas.worldCamera = uicamera;
            }
        }
    }
}
