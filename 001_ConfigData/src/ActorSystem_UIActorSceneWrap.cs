public class ActorSystem_UIActorSceneWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ActorSystem.UIActorScene), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
