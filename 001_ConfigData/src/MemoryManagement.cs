/// <summary>
/// The game's memory keeper; one instance, made on first use.
/// </summary>
public class MemoryManagement
{
    private static MemoryManagement s_instance;

    public static MemoryManagement Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new MemoryManagement();
            }
            return s_instance;
        }
    }
}
