public class GameLogic_EntityManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameLogic.EntityManager), typeof(Framework.EntityLookup), null);
		L.EndClass();
	}
}
