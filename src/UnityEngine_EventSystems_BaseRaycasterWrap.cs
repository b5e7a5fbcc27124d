/// <summary>
/// Registers BaseRaycaster for Lua under UIBehaviour, adding no members.
/// </summary>
public class UnityEngine_EventSystems_BaseRaycasterWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.EventSystems.BaseRaycaster), typeof(UnityEngine.EventSystems.UIBehaviour), null);
		L.EndClass();
	}
}
