namespace ConfigData
{
    /// <summary>
    /// Attribute of a scene area.
    /// </summary>
    public enum eAreaAttribute
    {
        pvp = 1,
    }
}
