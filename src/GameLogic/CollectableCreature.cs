namespace GameLogic
{
    /// <summary>
    /// A creature the player gathers from (herbs, ores, …): neutral and selectable.
    /// </summary>
    public class CollectableCreature : NPCBase
    {
        public override void InitProperty()
        {
            base.InitProperty();
            mIsSelectable = true;
            _mCampValue = ConfigData.EntityDefines.CampNeutralValue;
        }
    }
}
