public class ConfigJson_JsonConfigMgrWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ConfigJson.JsonConfigMgr), typeof(System.Object), null);
		L.EndClass();
	}
}
