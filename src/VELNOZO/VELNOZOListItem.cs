namespace VELNOZO
{
    /// <summary>
    /// One row of a VELNOZO list: Index is the row's place in the list's data, and IsDirty marks a
    /// row whose content must be filled again.
    /// </summary>
    public class VELNOZOListItem : VELNOZOWidgetBase
    {
        public bool IsDirty { get; set; }

        public int Index { get; set; }
    }
}
