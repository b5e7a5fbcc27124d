/// <summary>
/// Registers the Vector2 TweenerCore with Lua under the flat name given, as a Tweener subclass with
/// no members of its own.
/// </summary>
public class DG_Tweening_Core_TweenerCore_UnityEngine_Vector2_UnityEngine_Vector2_DG_Tweening_Plugins_Options_VectorOptionsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Core.TweenerCore<UnityEngine.Vector2, UnityEngine.Vector2, DG.Tweening.Plugins.Options.VectorOptions>), typeof(DG.Tweening.Tweener), "TweenerCore_UnityEngine_Vector2_UnityEngine_Vector2_DG_Tweening_Plugins_Options_VectorOptions");
		L.EndClass();
	}
}
