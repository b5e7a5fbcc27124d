/*
 * Base for the conditions that ask the manager to free assets. Init stores the manager; subclasses
 * override Update, ResetChecker and OnDestroy, and call DoReleaseAction when their condition is
 * met.
 */
using UnityEngine;

public abstract class ReleaseBase
{
    protected ReleaseManagerFace face;
    public bool isOn = true;

    public bool IsOn
    {
        get { return isOn;}
        set { isOn = value; }
    }

    public virtual void Init(ReleaseManagerFace face)
    {
        this.face = face;
    }

    public virtual void Update(float deltaTime)
    {

    }

    public virtual void ResetChecker()
    {

    }

    public virtual void DoReleaseAction(string msg)
    {
        // Before Init the manager is null and the request is dropped.
        if (face != null)
        {
            face.DoReleaseAction();
            ShowTip(msg);
        }
    }

    public virtual void OnDestroy()
    {

    }

    protected void ShowTip(string msg)
    {
    }
}
