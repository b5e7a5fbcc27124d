namespace GameLogic
{
    /// <summary>
    /// A non-player character the player talks to: neutral, and never attacked.
    /// </summary>
    public class NPC : NPCBase
    {
        public override void InitAIProperty()
        {
            _mCampValue = ConfigData.EntityDefines.CampNeutralValue;
        }
    }
}
