public class ActorSystem_UIActorWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ActorSystem.UIActor), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
