namespace Framework
{
    /// <summary>
    /// When a HUD part (name, HP bar) shows. Zero means not set: the HP bar then follows the name.
    /// </summary>
    public enum eHUD_DisplayFlag
    {
        eNever = 1,
        eOnSelect,
        eOnSelect_OnHarm,
    }
}
