public class Loaders_AssetRefHolderMonoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Loaders.AssetRefHolderMono), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
