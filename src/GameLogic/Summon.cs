namespace GameLogic
{
    /// <summary>
    /// A monster summoned by another entity: it sides with its owner.
    /// </summary>
    public class Summon : Monster
    {
        /// <summary>
        /// The local player's summons are friendly and in the player's team; others are judged as
        /// monsters are.
        /// </summary>
        public override void InitAIProperty()
        {
            if (GameState.PlayerAvatarControl.HasPlayer && attribute.owner == GameState.PlayerAvatarControl.PlayerAvatar.Handle)
            {
                _mCampValue = ConfigData.EntityDefines.CampPlayerFriendlyValue;
                _mTeamID = 1;
                return;
            }
            base.InitAIProperty();
        }
    }
}
