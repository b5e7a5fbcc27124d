public class SortOrderedRenderAgentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SortOrderedRenderAgent), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
