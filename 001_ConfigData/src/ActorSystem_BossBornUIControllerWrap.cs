public class ActorSystem_BossBornUIControllerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ActorSystem.BossBornUIController), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
