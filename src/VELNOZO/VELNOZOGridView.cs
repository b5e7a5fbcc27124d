namespace VELNOZO
{
    /// <summary>
    /// A list view whose rows are VELNOZOListColumns of ColumnCount cells each: cell i lies in row
    /// i / ColumnCount at column i % ColumnCount. GetActiveCell gives the cell only while its row is
    /// shown, unless includeHidden; MarkCellDirty has its row refreshed on the next clip.
    /// </summary>
    public class VELNOZOGridView : VELNOZOListView
    {
        public int ColumnCount = 1;

        public VELNOZOListItem GetCell(int index)
        {
            VELNOZOListColumn row = GetRow(index);
            return row != null ? row.GetItem(index % ColumnCount) : null;
        }

        public VELNOZOListItem GetActiveCell(int index, bool includeHidden)
        {
            VELNOZOListColumn row = GetRow(index);
            if (row == null || (!includeHidden && !row.gameObject.activeSelf))
            {
                return null;
            }
            return row.GetItem(index % ColumnCount);
        }

        public void MarkCellDirty(int index)
        {
            VELNOZOListColumn row = GetRow(index);
            if (row != null)
            {
                row.IsDirty = true;
                VELNOZOListItem cell = row.GetItem(index % ColumnCount);
                if (cell != null)
                {
                    cell.IsDirty = true;
                }
                NeedUpdateClip = true;
            }
        }

        private VELNOZOListColumn GetRow(int index)
        {
            if (Content == null || ColumnCount <= 0 || index < 0)
            {
                return null;
            }
            int row = index / ColumnCount;
            if (row >= Content.childCount)
            {
                return null;
            }
            return Content.GetChild(row).GetComponent<VELNOZOListColumn>();
        }
    }
}
