/*
 * Switches the cull delay of the "#GameEffect" spawn pool between a normal and an often setting as
 * player events arrive. Start registers two event listeners and OnDestroy removes them. Both
 * listeners funnel into ChangePoolState, which looks the pool up again on every call, applies
 * nomalCullTime or oftenCullTime, and records the chosen mode in isInNomal.
 */
using UnityEngine;
using PoolSystem;
using GameCore;

public class GameEffectPoolStateChecker : MonoBehaviour {

	public string poolName = "#GameEffect";
    public PoolSystem.SpawnPool pool;
    /// <summary>
    /// No initializer, so this is 0 unless a value is set on the component in the inspector.
    /// </summary>
    public int nomalCullTime;
    public int oftenCullTime = 180;
    public bool isInNomal = true;
    public bool isReadNomal;
    

    [AdvancedInspector.Inspect]
    public void TestOften()
    {
        ChangePoolState(false);
    }
    [AdvancedInspector.Inspect]
    public void TestNomal()
    {
        ChangePoolState(true);
    }

    /// <summary>
    /// Awake assigns this, so Instance returns whichever checker woke last.
    /// </summary>
    static GameEffectPoolStateChecker mInstance;
    public static GameEffectPoolStateChecker Instance
    {
        get { return mInstance; }
    }

	void Awake () {
        mInstance = this;
    }
	
	void Start () {
        MsgDispatcher.AddEventListener((GlobalEventType)EventTypes.ePlayerStateChangeEvent, OnPlayerStateChange);
        MsgDispatcher.AddEventListener((GlobalEventType)EventTypes.ePlayerPlayerDestoryed, OnPlayerDestoryedEvent);
    }

    void OnDestroy()
    {
        MsgDispatcher.RemoveEventListener((GlobalEventType)EventTypes.ePlayerStateChangeEvent, OnPlayerStateChange);
        MsgDispatcher.RemoveEventListener((GlobalEventType)EventTypes.ePlayerPlayerDestoryed, OnPlayerDestoryedEvent);
    }

    public void ChangePoolState(bool inNomal)
    {
        pool = PoolManager.GetSpawnPool(poolName);

        // When no pool by that name exists, the cull time is not applied and isInNomal keeps its
        // previous value.
        if (pool == null)
        {
            return;
        }

        int cullTime = nomalCullTime;
        if (!inNomal)
        {
            cullTime = oftenCullTime;
        }

        pool.SetCullDelayTimeForPrefabPool(cullTime);

        isInNomal = inNomal;
    }

    void OnPlayerStateChange(object[] parms)
    {
        if (parms != null)
        {
            // Only a difference in the NORMAL bit between the two arguments acts. First set and
            // second clear selects the normal cull time, and the reverse selects the often one.
            // Equal bits leave the pool untouched. For example, flags (NORMAL, 0) lead to
            // ChangePoolState(true).
            bool normal = ((GameLogic.eShowFlag)parms[0] & GameLogic.eShowFlag.NORMAL) != 0;
            bool otherNormal = ((GameLogic.eShowFlag)parms[1] & GameLogic.eShowFlag.NORMAL) != 0;
            if (normal && !otherNormal)
            {
                ChangePoolState(true);
            }
            else if (!normal && otherNormal)
            {
                ChangePoolState(false);
            }
        }
    }

    void OnPlayerDestoryedEvent(object[] parms)
    {
        // A destroyed player puts the pool back on the normal cull time whenever the pool can be
        // found.
        ChangePoolState(true);
    }

}
