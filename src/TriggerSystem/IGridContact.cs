namespace TriggerSystem
{
    /// <summary>
    /// Something placed on the trigger grid: the grid cell it touches (-1 for none).
    /// </summary>
    public interface IGridContact
    {
        int TouchingGrid { get; set; }
    }
}
