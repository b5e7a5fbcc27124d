/*
 * Drives a home pet that walks a spline path and plays actions and particle effects on request.
 * Start pauses the path and plays the start action. WaitSecond pauses, then after a delay resumes
 * walking and plays the queued next action. Effects can be shown all at once, by index, or by a
 * queued index after a delay. ResetPath restarts the walk with all effects hidden.
 */
using UnityEngine;
using System.Collections;
using SWS;
using ActorAnimator;
using System.Collections.Generic;

public class HomePetControl : MonoBehaviour {

    public int _indexID;
    public ActorAnimControl _actorAnimCtr;
    public splineMove _spliteMove;
    //开始时的动作
    public int _StartAction = 1;
    //动作播放完，接下来的动作
    private int _NextAction = 1;
    //普通动作播放完后，下一个播放的粒子特效
    public List<GameObject> _Effect;
    private int _NextEffectID = -1;
	
    // Use this for initialization
	void Start () {
        ActorStateMachineControllerBase.InitActionKeyHash();
        _spliteMove.Pause(0f);
        _actorAnimCtr.SetAnimationState(_StartAction, false, 1, true);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    //设置动作
    public void SetAnimation(int type)
    {
        _actorAnimCtr.SetAnimationState(type, false, 1, true);
    }
    //播放动作后，立刻播放特效
    public void PlayEffect()
    {
        for (int i = 0; i < _Effect.Count; i++)
        {
            _Effect[i].gameObject.SetActive(true);
        }
    }

    public void HideEffect()
    {
        for (int i = 0; i < _Effect.Count; i++)
        {
            _Effect[i].gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// 设置下一个动作
    /// </summary>
    public void SetNextAction(int NextAction)
    {
        _NextAction = NextAction;
    }

    /// <summary>
    /// 等待一会,然后继续游走，并播放Action
    /// </summary>
    public void WaitSecond(float seconds)
    {
        _spliteMove.Pause(0f);
        // With zero or negative seconds no coroutine starts, so the pet stays paused until
        // something else resumes it.
        if (seconds > 0)
        {
            StartCoroutine(Wait(seconds));
        }
    }

    IEnumerator Wait(float secs = 0)
    {
        yield return new WaitForSeconds(secs);
        _spliteMove.Resume();
        // A next action of -1 resumes walking without changing the animation; the default queued
        // action is 1.
        if (_NextAction != -1)
        {
            SetAnimation(_NextAction);
        }        
    }

    /// <summary>
    /// 动作播放完后，立刻离开
    /// </summary>
    public void SetAnimationLeave(int type)
    {
        _actorAnimCtr.SetAnimationState(type, true, 1, true);
    }

  
    /// <summary>
    /// 播放指定的某个粒子节点 
    /// </summary>
    public void PlayEffectID(int id)
    {
        // An index at or past the list length is ignored.
        if (id < _Effect.Count)
        {
            _Effect[id].gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// 在动作结束后，延迟播放某个粒子节点
    /// </summary>
    public void SetDelayEffectID(int ID)
    {
        _NextEffectID = ID;
    }

 

    public void WaitPlayEffect(float secs = 0)
    {
        StartCoroutine(_RealPlayEffect(secs));
    }

    IEnumerator _RealPlayEffect(float secs)
    {
        yield return new WaitForSeconds(secs);
        // _NextEffectID starts at -1, so nothing plays until SetDelayEffectID has queued an index.
        if (_NextEffectID != -1)
        {
            PlayEffectID(_NextEffectID);
        }
    }

    /// <summary>
    /// 重置，重新开始走路径
    /// </summary>
    public void ResetPath()
    {
        _spliteMove.ResetToStart();
        // The walk restarts from the first waypoint, and every effect left on by earlier calls is
        // switched off.
        _spliteMove.StartMove();
        for (int i = 0; i < _Effect.Count; i++)
        {
            _Effect[i].gameObject.SetActive(false);
        }
    }
}
