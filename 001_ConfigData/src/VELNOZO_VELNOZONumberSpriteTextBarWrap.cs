public class VELNOZO_VELNOZONumberSpriteTextBarWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VELNOZO.VELNOZONumberSpriteTextBar), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
