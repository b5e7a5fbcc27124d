public class LocalPersistences_DataObjectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LocalPersistences.DataObject), typeof(System.Object), null);
		L.EndClass();
	}
}
