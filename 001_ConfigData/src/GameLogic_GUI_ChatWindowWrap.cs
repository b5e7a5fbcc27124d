public class GameLogic_GUI_ChatWindowWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameLogic.GUI.ChatWindow), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
