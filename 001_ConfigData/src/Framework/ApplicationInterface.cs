namespace Framework
{
    /// <summary>
    /// The application calls that Lua makes through its binding.
    /// </summary>
    public static class ApplicationInterface
    {
    }
}
