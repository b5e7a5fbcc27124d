namespace ConfigJson
{
    /// <summary>
    /// A JSON config table.
    /// </summary>
    public interface IJsonColllection
    {
    }
}
