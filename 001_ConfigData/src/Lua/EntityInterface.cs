namespace Lua
{
    /// <summary>
    /// The entity calls that Lua makes through its binding.
    /// </summary>
    public static class EntityInterface
    {
    }
}
