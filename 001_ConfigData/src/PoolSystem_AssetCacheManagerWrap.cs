public class PoolSystem_AssetCacheManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PoolSystem.AssetCacheManager), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
