public class Framework_BehaviorTreeProxyArrayWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Framework.BehaviorTreeProxyArray), typeof(Common.Scheduler), null);
		L.EndClass();
	}
}
