public class Loaders_AssetRefLoaderGenericMono_SpriteAnimationWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Loaders.AssetRefLoaderGenericMono<SpriteAnimation>), typeof(UnityEngine.MonoBehaviour), "AssetRefLoaderGenericMono_SpriteAnimation");
		L.EndClass();
	}
}
