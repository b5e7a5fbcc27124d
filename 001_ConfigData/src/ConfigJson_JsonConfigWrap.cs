public class ConfigJson_JsonConfigWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ConfigJson.JsonConfig), typeof(System.Object), null);
		L.EndClass();
	}
}
