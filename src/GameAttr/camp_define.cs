namespace GameAttr
{
    /// <summary>
    /// Team an entity fights for.
    /// </summary>
    public enum camp_define
    {
        camp_player = 1,
    }
}
