namespace Lua
{
    /// <summary>
    /// A Lua-scripted window that shows a 3D view.
    /// </summary>
    public class VELNOZOWindowLua3DView : VELNOZOWindowLua
    {
    }
}
