public class VELNOZO_RollNumTextWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VELNOZO.RollNumText), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
