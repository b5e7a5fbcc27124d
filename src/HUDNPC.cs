/*
 * Shows a task-state icon on this HUD and turns it off again on Despawn.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class HUDNPC : HUDComponent
{
    [SerializeField]
    private List<Sprite> TaskStateSprite = new List<Sprite>();

    [SerializeField]
    private ImageEx StateTask;

    [HideInInspector]
    public object mBackCallObj;
    [HideInInspector]
    public Text mTimer;

    private int mTime = 0;
    private Coroutine _co;

    public HUDNPC()
    {
    }

    protected override void Awake()
    {
        base.Awake();
    }

    public override void SetTaskState(int _taskState)
    {
        if (!TopRoot.gameObject.activeSelf)
            TopRoot.gameObject.SetActive(true);
        // States 0 and 1 both use the first sprite, with state 1 grayed, and any other value hides
        // the icon. TaskStateSprite needs at least one entry, and a null first entry leaves the
        // icon as it was.
        if (_taskState == 0 || _taskState == 1)
        {
            if (TaskStateSprite[0] != null)
            {
                StateTask.enabled = true;
                StateTask.overrideSprite = TaskStateSprite[0];
                StateTask.SetNativeSize();
                StateTask.SetGray(_taskState == 1);
            }
        }
        else
        {
            StateTask.enabled = false;
        }
    }

    public override void Despawn()
    {
        base.Despawn();
        // The icon is hidden after the base Despawn, so it stays off until SetTaskState shows it
        // again.
        StateTask.enabled = false;
    }
}
