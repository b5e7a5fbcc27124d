namespace Framework
{
    /// <summary>
    /// Records the player's voice for chat. This machine has no recording device, so StartRecord
    /// reports 没有找到录音设备 and nothing is recorded: StopRecord gives 0 seconds, which the
    /// callers turn away as too short, and GetData gives no bytes.
    /// </summary>
    public class VoiceManager
    {
        public enum ErrorType
        {
            没有找到录音设备,
        }

        /// <summary>
        /// The kind of user folder (WriteUserDataHelper) that voice files are kept in.
        /// </summary>
        public string _dirType = "Voice";

        public void StartRecord(out ErrorType error)
        {
            error = ErrorType.没有找到录音设备;
        }

        /// <summary>
        /// Seconds recorded since StartRecord.
        /// </summary>
        public int StopRecord()
        {
            return 0;
        }

        public byte[] GetData()
        {
            return null;
        }
    }
}
