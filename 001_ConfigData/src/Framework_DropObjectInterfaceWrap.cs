public class Framework_DropObjectInterfaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Framework.DropObjectInterface), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
