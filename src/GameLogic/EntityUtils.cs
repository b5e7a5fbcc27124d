using LuaInterface;
using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// Moves told to the server. The client's network traffic for entities runs in the entity's
    /// Lua table, so a move goes to its CsharpCallSendMove (as Avatar tells its table of an
    /// awakening): the table, the start and target x and z in centimetres (the units of
    /// entity_attr) and whether the entity stops there. A creature without a table sends nothing.
    /// The last move sent is drawn as a gizmo.
    /// </summary>
    public static class EntityUtils
    {
        public const string SendMoveFunction = "CsharpCallSendMove";

        private static Vector3 s_lastSource;
        private static Vector3 s_lastTarget;
        private static bool s_hasMove;

        public static void SendMoveToServer(Creature creature, Vector3 src, Vector3 target, bool stopMove)
        {
            s_lastSource = src;
            s_lastTarget = target;
            s_hasMove = true;
            LuaTable table = creature.GetLuaTable();
            if (table == null)
                return;
            LuaFunction func = table.GetLuaFunction(SendMoveFunction);
            if (func == null)
                return;
            func.BeginPCall();
            func.Push(table);
            func.Push(Mathf.RoundToInt(src.x * 100f));
            func.Push(Mathf.RoundToInt(src.z * 100f));
            func.Push(Mathf.RoundToInt(target.x * 100f));
            func.Push(Mathf.RoundToInt(target.z * 100f));
            func.Push(stopMove);
            func.PCall();
            func.EndPCall();
            func.Dispose();
        }

        public static void OnDrawGizmos()
        {
            if (!s_hasMove)
                return;
            Gizmos.color = Color.green;
            Gizmos.DrawLine(s_lastSource, s_lastTarget);
        }
    }
}
