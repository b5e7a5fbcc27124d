namespace Framework
{
    /// <summary>
    /// The message calls that Lua makes through its binding.
    /// </summary>
    public static class MessageInterface
    {
    }
}
