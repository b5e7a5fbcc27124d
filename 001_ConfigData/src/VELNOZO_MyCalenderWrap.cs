public class VELNOZO_MyCalenderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VELNOZO.MyCalender), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
