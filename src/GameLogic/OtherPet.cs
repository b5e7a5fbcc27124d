namespace GameLogic
{
    /// <summary>
    /// Another player's pet: its camp follows the stand points, else it is neutral.
    /// </summary>
    public class OtherPet : Pet
    {
        public override void InitAIProperty()
        {
            base.InitAIProperty();
            if (!SetCampValueByStandPoint())
                _mCampValue = ConfigData.EntityDefines.CampNeutralValue;
        }
    }
}
