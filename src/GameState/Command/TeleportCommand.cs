using GameLogic;
using UnityEngine;

namespace GameState.Command
{
    /// <summary>
    /// A teleport: the teleport behaviour, then the creature stands at the destination, facing
    /// the given direction if one is given (0 or more). A teleport stopped early still puts the
    /// creature there; either way the creature's teleport-complete hook runs.
    /// </summary>
    public class TeleportCommand : Command
    {
        private Vector3 mDestination;
        private int mDir;
        private bool mArrived;

        public static TeleportCommand Create()
        {
            return new TeleportCommand();
        }

        public override eCommandType CommandType
        {
            get { return eCommandType.eTeleportCommand; }
        }

        public void Init(Creature owner, int behaviorID, int priority, Vector3 destination, int extraID, int dir, bool isTeleportPoint)
        {
            InitCommand(owner, behaviorID, priority);
            mDestination = destination;
            mDir = dir;
            mArrived = false;
        }

        public override eCommandState Update()
        {
            eCommandState state = base.Update();
            if (state != eCommandState.eRunning)
                Arrive();
            return state;
        }

        public override void OnComplete()
        {
            Arrive();
            mOwner.OnCommandTeleportComplete();
        }

        private void Arrive()
        {
            if (mArrived)
                return;
            mArrived = true;
            mOwner.SetLocationXZ(mDestination.x, mDestination.z);
            if (mDir >= 0)
                mOwner.ChangeDir(mDir, true);
        }
    }
}
