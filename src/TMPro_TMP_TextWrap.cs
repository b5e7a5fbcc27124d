/// <summary>
/// Registers TMP_Text for Lua as a MaskableGraphic subclass, binding no members.
/// </summary>
public class TMPro_TMP_TextWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(TMPro.TMP_Text), typeof(UnityEngine.UI.MaskableGraphic), null);
		L.EndClass();
	}
}
