using GameLogic;

namespace GameState
{
    /// <summary>
    /// Entering or leaving the awakened form: entering puts on the awakened model, wing and
    /// weapon; leaving puts on the ones given (the avatar's own).
    /// </summary>
    public class AwakeCommand : Command.Command
    {
        private Avatar mAvatar;
        private int mModelId;
        private int mWingId;
        private int mWeaponId;

        public static AwakeCommand Create()
        {
            return new AwakeCommand();
        }

        public override Command.eCommandType CommandType
        {
            get { return Command.eCommandType.eAnyCommand; }
        }

        public void Init(Avatar owner, bool isAwake, int modelId, int wingId, int weaponId)
        {
            InitCommand(owner, 0, 0);
            mAvatar = owner;
            mModelId = modelId;
            mWingId = wingId;
            mWeaponId = weaponId;
        }

        public override void OnAwake()
        {
            mAvatar.ChangeAvatar(mModelId, mWingId, mWeaponId, false, true, false);
        }

        public override void Despawn()
        {
            mAvatar = null;
            base.Despawn();
        }
    }
}
