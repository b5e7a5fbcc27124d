public class Loaders_AssetPoolLoaderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("AssetPoolLoader");
		L.EndStaticLibs();
	}
}
