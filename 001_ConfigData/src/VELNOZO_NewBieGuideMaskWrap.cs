public class VELNOZO_NewBieGuideMaskWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VELNOZO.NewBieGuideMask), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
