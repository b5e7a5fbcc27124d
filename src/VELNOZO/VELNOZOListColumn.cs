namespace VELNOZO
{
    /// <summary>
    /// A row of a VELNOZO list that holds several items side by side; GetItem gives the one at an
    /// index, or null past the end.
    /// </summary>
    public class VELNOZOListColumn : VELNOZOListItem
    {
        public VELNOZOListItem[] Items;

        public VELNOZOListItem GetItem(int index)
        {
            if (Items == null || index < 0 || index >= Items.Length)
            {
                return null;
            }
            return Items[index];
        }
    }
}
