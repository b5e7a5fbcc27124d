namespace GameLogic
{
    /// <summary>
    /// An object of the map the server controls (a moving platform, something breakable, a
    /// chest): it stands where it is put, sides with no one, and is selected like other
    /// creatures.
    /// </summary>
    public class MapObject : NPCBase
    {
        public override void InitAIProperty()
        {
            _mCampValue = ConfigData.EntityDefines.CampNeutralValue;
        }

        public override void InitProperty()
        {
            base.InitProperty();
            SupportDIR = false;
        }
    }
}
