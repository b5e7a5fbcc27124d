using UnityEngine;

namespace Lua
{
    /// <summary>
    /// A UI window whose behaviour is scripted in Lua. Show and Close turn the window's object on
    /// and off.
    /// </summary>
    public class VELNOZOWindowLua : MonoBehaviour
    {
        public void Show()
        {
            gameObject.SetActive(true);
        }

        public void Close()
        {
            gameObject.SetActive(false);
        }
    }
}
