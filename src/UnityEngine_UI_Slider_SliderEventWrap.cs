/// <summary>
/// Registers Slider.SliderEvent with Lua under UnityEvent&lt;float&gt;, adding no members.
/// </summary>
public class UnityEngine_UI_Slider_SliderEventWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Slider.SliderEvent), typeof(UnityEngine.Events.UnityEvent<float>), null);
		L.EndClass();
	}
}
