namespace VELNOZO
{
    /// <summary>
    /// The bag's scroll view, whose rows are BagSlotItemCells; each BagGridItem keeps the one it lies in.
    /// </summary>
    public class BagScrollView : BaseScrollView
    {
    }
}
