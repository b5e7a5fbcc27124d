/// <summary>
/// The game's text parser. The start calls Init once; no other use of it is in this code.
/// </summary>
public static class TextParser
{
    public static bool IsInitialized { get; private set; }

    public static void Init()
    {
        IsInitialized = true;
    }
}
