using System.Collections.Generic;
using ConfigData;
using GameLogic;
using GameState;
using LuaInterface;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// The player's input as Lua sees it: Lua names its handler table (SetTable), and the game
    /// tells that table's OnSelectTarget, as a method of the table, the handle of the target the
    /// player now has (0 for none).
    /// Lua hands the touches and the joystick it reads to the PlayerAvatarControl_* handlers, which
    /// steer the main player while the input is subscribed: a touch on a creature whose type a
    /// filter of the touch mask holds selects it, a touch elsewhere walks there.
    /// </summary>
    public class PlayerInput : MonoBehaviour
    {
        public static PlayerInput Instance;

        /// <summary>One set of entity types a touch may select per filter; SetTOUCHMASK picks the filters in force.</summary>
        public static HashSet<eEntityType>[] TouchFilters;

        private static int s_touchMask;
        private static float s_lastTouchDown;

        /// <summary>Seconds between two walks while a touch is held down.</summary>
        public float touchDownInterval;

        private LuaTable m_LuaTable;
        private bool m_Subscribed;
        private Transform m_JoyStick;
        private float m_Range;
        private int m_Scatter;
        private float m_AreaRange;

        void Awake()
        {
            Instance = this;
        }

        void OnDestroy()
        {
            if (Instance == this)
                Instance = null;
        }

        public void SetTable(string name)
        {
            LuaState state = LuaClient.GetMainState();
            m_LuaTable = state != null ? state.GetTable(name) : null;
        }

        /// <summary>
        /// Tells the table's OnSelectTarget the handle of the target the player now has.
        /// </summary>
        public static void OnSelectTarget(long targetId)
        {
            Tell("OnSelectTarget", targetId);
        }

        public void SetParams(float range, int scatter, float areaRange)
        {
            m_Range = range;
            m_Scatter = scatter;
            m_AreaRange = areaRange;
        }

        public void BindJoyStick(Transform joystick)
        {
            m_JoyStick = joystick;
        }

        public void FindAndBindJoyStick(string name)
        {
            GameObject go = GameObject.Find(name);
            if (go != null)
                BindJoyStick(go.transform);
        }

        public void UnBindJoyStick()
        {
            m_JoyStick = null;
        }

        /// <summary>The player's input steers the main player from now on.</summary>
        public void Subscribe()
        {
            m_Subscribed = true;
        }

        public void UnSubcribe()
        {
            m_Subscribed = false;
            if (PlayerAvatarControl.IsJoyMove)
                PlayerAvatarControl.OnJoystickMoveEnd();
        }

        /// <summary>The stick's angle in degrees, clockwise from forward (y) toward right (x).</summary>
        public static float Axis2Angle(Vector2 axis)
        {
            return Mathf.Atan2(axis.x, axis.y) * Mathf.Rad2Deg;
        }

        /// <summary>Bit i of the mask puts TouchFilters[i] in force.</summary>
        public static void SetTOUCHMASK(int mask)
        {
            s_touchMask = mask;
        }

        public static void CreateTouchFilters(int count)
        {
            TouchFilters = new HashSet<eEntityType>[count];
            for (int i = 0; i < count; i++)
                TouchFilters[i] = new HashSet<eEntityType>();
        }

        public static void AddTouchFilter(int filter, int entityType)
        {
            TouchFilters[filter].Add((eEntityType)entityType);
        }

        private static bool Steers
        {
            get { return Instance != null && Instance.m_Subscribed && PlayerAvatarControl.HasPlayer; }
        }

        /// <summary>The creature on the touched object that a filter in force lets a touch select, else null.</summary>
        private static Creature TouchedCreature(GameObject hitObject)
        {
            if (hitObject == null || TouchFilters == null)
                return null;
            Creature creature = hitObject.GetComponent<Creature>();
            if (creature == null || !creature.IsSelectable)
                return null;
            for (int i = 0; i < TouchFilters.Length; i++)
            {
                if ((s_touchMask & (1 << i)) != 0 && TouchFilters[i].Contains(creature.EntityType))
                    return creature;
            }
            return null;
        }

        public static void PlayerAvatarControl_OnTouchStart()
        {
            s_lastTouchDown = Time.time;
        }

        /// <summary>Selects the touched creature, or walks the player to the touched point (with the goto marker when showUI).</summary>
        public static void PlayerAvatarControl_OnTouchUp(Vector3 pos, GameObject hitObject, int id, bool showUI)
        {
            if (!Steers)
                return;
            Creature creature = TouchedCreature(hitObject);
            if (creature != null)
            {
                PlayerAvatarControl.PlayerAvatar.SetCurrentTarget(creature);
                return;
            }
            if (PlayerAvatarControl.PlayerAvatar.CommandWalk(pos, 1) == eWalkCommandResult.eOK && showUI)
                PlayerAvatarControl.PlayGotoEffect(pos);
        }

        /// <summary>A held touch walks toward the touched point once each touchDownInterval.</summary>
        public static void PlayerAvatarControl_OnTouchDown(Vector3 pos, GameObject hitObject, int id, bool showUI)
        {
            if (!Steers || Time.time - s_lastTouchDown < Instance.touchDownInterval)
                return;
            s_lastTouchDown = Time.time;
            PlayerAvatarControl_OnTouchUp(pos, hitObject, id, showUI);
        }

        /// <summary>Selects the tapped creature and attacks it.</summary>
        public static void PlayerAvatarControl_OnDoubleTap(GameObject hitObject, Vector3 hitPos)
        {
            if (!Steers)
                return;
            Creature creature = TouchedCreature(hitObject);
            if (creature == null)
                return;
            PlayerAvatarControl.PlayerAvatar.SetCurrentTarget(creature);
            PlayerAvatarControl.PlayerAvatar.StartNormalAttack();
        }

        public static void PlayerAvatarControl_OnJoystickMoveStart()
        {
            if (Steers)
                PlayerAvatarControl.OnJoystickMoveStart();
        }

        public static void PlayerAvatarControl_OnJoystickMove(Vector2 dir)
        {
            if (Steers)
                PlayerAvatarControl.OnJoystickMove(dir);
        }

        public static void PlayerAvatarControl_OnJoystickMoveEnd()
        {
            PlayerAvatarControl.OnJoystickMoveEnd();
        }

        /// <summary>Walks the main player to the point clicked on the area map.</summary>
        public static void OnClickAreaMap(Vector3 pos)
        {
            if (PlayerAvatarControl.HasPlayer)
                PlayerAvatarControl.PlayerAvatar.CommandWalk(pos, 1);
        }

        /// <summary>Tells the table's OnOtherPlayerAttack who attacked.</summary>
        public static void OnOtherPlayerAttack(long targetId)
        {
            Tell("OnOtherPlayerAttack", targetId);
        }

        /// <summary>Tells the table's OnEntityDead which entity died.</summary>
        public static void OnEntityDead(long monsterId)
        {
            Tell("OnEntityDead", monsterId);
        }

        /// <summary>Tells the table's OnAreaEvent of an area event.</summary>
        public static void OnAreaEvent(int state, int radius, int timeScale)
        {
            Tell("OnAreaEvent", state, radius, timeScale);
        }

        /// <summary>
        /// Calls the table's function of that name as its method (the table goes first, as self).
        /// Nothing is told while no PlayerInput, no table or no such function is there.
        /// </summary>
        private static void Tell(string name, params object[] args)
        {
            if (Instance == null || Instance.m_LuaTable == null)
                return;
            LuaFunction func = Instance.m_LuaTable.GetLuaFunction(name);
            if (func == null)
                return;
            func.BeginPCall();
            func.Push(Instance.m_LuaTable);
            foreach (object arg in args)
                func.Push(arg);
            func.PCall();
            func.EndPCall();
            func.Dispose();
        }
    }
}
