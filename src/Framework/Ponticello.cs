namespace Framework
{
    /// <summary>
    /// The voice effect chosen for recordings: its index, tempo and pitch.
    /// </summary>
    public class Ponticello
    {
        public int Index;
        public float Tmpo = 1.0f;
        public float Pitch = 1.0f;
    }
}
