public class ActorSystem_DisplayCharacterGroupWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ActorSystem.DisplayCharacterGroup), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
