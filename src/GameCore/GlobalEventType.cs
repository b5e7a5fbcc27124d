/*
 * Values count from 0 in declaration order, so STATE_CHANGED is 4 and CREATURE_RELIEVE_ATTACK is
 * 9.
 */
namespace GameCore
{
    /// <summary>
    /// Event ids sent through MsgDispatcher.
    /// </summary>
    public enum GlobalEventType
    {
        EVT_UNITY_OnSceneLoaded,
        EVT_UNITY_OnSceneUnLoaded,
        EVT_UNITY_OnActiveSceneChanged,
        UIWindowDestroy,
        STATE_CHANGED,
        SHOW_TIPS,
        SYMBOL_MSG,
        FIGHT_VALUE_CHANGED,
        CREATURE_AGGRESSOR,
        /// <summary>
        /// EventTypes numbers its player-destroyed event one past this (10), so inserting members
        /// earlier shifts that id too.
        /// </summary>
        CREATURE_RELIEVE_ATTACK,
    }
}
