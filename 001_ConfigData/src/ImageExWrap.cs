public class ImageExWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ImageEx), typeof(UnityEngine.UI.Image), null);
		L.EndClass();
	}
}
