namespace Framework
{
    /// <summary>
    /// How a system notice type is shown: Pos is a bit mask of places (16 a dialog, 32 the chat
    /// list), Title the title it carries.
    /// </summary>
    public class NoticeType
    {
        public int Type;
        public int Title;
        public byte Pos;
    }
}
