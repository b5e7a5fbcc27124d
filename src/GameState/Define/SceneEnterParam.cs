namespace GameState.Define
{
    /// <summary>
    /// The scene the server sends the player into: instance and scene ids, the player's position
    /// in hundredths, the teleport flag, the names and the camera setting.
    /// </summary>
    public class SceneEnterParam
    {
        public ushort Fb_id;
        public ushort Scene_id;
        public int Player_x;
        public int Player_y;
        public int IsTeleported;
        public string SceneName;
        public string MapName;
        public int camera_param_id;
    }
}
