public class Loaders_AssetRefSpriteLoaderMonoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Loaders.AssetRefSpriteLoaderMono), typeof(Loaders.AssetRefHolderMono), null);
		L.EndClass();
	}
}
