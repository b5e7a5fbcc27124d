namespace GameLogic
{
    /// <summary>
    /// An object that an ObjectLookup can hand out by a small integer id (for Lua and the HUD).
    /// </summary>
    public interface IObjectLookupItem
    {
        int objectLookupID { get; set; }
    }
}
