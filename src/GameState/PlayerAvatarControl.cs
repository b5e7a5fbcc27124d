using GameLogic;
using UnityCommon;
using UnityEngine;

namespace GameState
{
    /// <summary>
    /// The main player: who it is, its selected target, its goto marker and its joystick walk.
    /// </summary>
    public static class PlayerAvatarControl
    {
        // How far ahead of the player a joystick walk aims, in units.
        const float JoystickWalkDistance = 2f;
        // A joystick turn smaller than this (degrees) keeps the walk already running.
        const float JoystickWalkAngleStep = 10f;

        private static PlayerAvatar s_playerAvatar;
        private static CreaturePtr s_selected;
        private static bool s_isJoyMove;
        private static bool s_walkToAngleSet;
        private static float s_walkToAngle;
        private static bool s_gotoEffectShown;
        private static Vector3 s_gotoTarget;

        /// <summary>
        /// Setting the player also makes it the PK mode's main player, records its handle and
        /// releases whatever waits for the player's init.
        /// </summary>
        public static PlayerAvatar PlayerAvatar
        {
            get { return s_playerAvatar; }
            set
            {
                s_playerAvatar = value;
                PKModeControl.mainPlayer = value;
                Singleton<PlayerAvatarModel>.Instance().PlayerHandle = value != null ? value.Handle : 0L;
                GameModeManager.Instance.SetPlayerAvatarInitReceived(value != null);
            }
        }

        public static bool HasPlayer
        {
            get { return s_playerAvatar != null; }
        }

        public static bool IsJoyMove
        {
            get { return s_isJoyMove; }
        }

        /// <summary>
        /// Drops the player and everything kept for it, as when all entities are killed.
        /// </summary>
        public static void Reset()
        {
            s_selected = null;
            s_isJoyMove = false;
            s_walkToAngleSet = false;
            StopGotoEffect();
            if (s_playerAvatar != null)
                PlayerAvatar = null;
        }

        public static bool IsSelected(Creature creature)
        {
            return creature != null && s_selected != null && s_selected.IsVaild && s_selected.Object == creature;
        }

        /// <summary>
        /// Moves the selection from the old target to the new one.
        /// </summary>
        public static void SwapSelectionEffect(CreaturePtr oldTarget, CreaturePtr newTarget)
        {
            s_selected = newTarget;
        }

        /// <summary>
        /// Selects the creature again, so a changed camp (select effect type) applies.
        /// </summary>
        public static void ReSelect(Creature creature)
        {
            if (!HasPlayer || creature == null)
                return;
            s_selected = s_playerAvatar.CurrentTargetPtr;
        }

        public static void PlayGotoEffect(Vector3 target)
        {
            s_gotoTarget = target;
            s_gotoEffectShown = true;
        }

        public static void StopGotoEffect()
        {
            s_gotoEffectShown = false;
        }

        public static void OnJoystickMoveStart()
        {
            s_isJoyMove = true;
            s_walkToAngleSet = false;
        }

        /// <summary>
        /// Walks the player toward the stick's direction (x right, y forward on the ground). A new
        /// walk is sent only when the stick turned by the angle step, the walk before has ended
        /// (the stick held on walks on), or after a reset.
        /// </summary>
        public static void OnJoystickMove(Vector2 dir)
        {
            if (!HasPlayer || dir.sqrMagnitude <= 0f)
                return;
            s_isJoyMove = true;
            float angle = Mathf.Atan2(dir.x, dir.y) * Mathf.Rad2Deg;
            if (s_walkToAngleSet && Mathf.Abs(Mathf.DeltaAngle(angle, s_walkToAngle)) < JoystickWalkAngleStep && s_playerAvatar.IsWalking)
                return;
            Vector3 step = new Vector3(dir.x, 0f, dir.y).normalized * JoystickWalkDistance;
            eWalkCommandResult result = s_playerAvatar.CommandWalk(s_playerAvatar.ThisTransform.position + step, 1);
            if (result == eWalkCommandResult.eOK)
            {
                s_walkToAngle = angle;
                s_walkToAngleSet = true;
            }
        }

        public static void OnJoystickMoveEnd()
        {
            s_isJoyMove = false;
            s_walkToAngleSet = false;
            if (HasPlayer)
                s_playerAvatar.StopMove(true, true);
        }

        /// <summary>
        /// Makes the next joystick move send a walk whatever its angle, as after a skill stopped
        /// the walk.
        /// </summary>
        public static void ResetWalkToAngleSet()
        {
            s_walkToAngleSet = false;
        }
    }
}
