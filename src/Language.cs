using ConfigData;

/// <summary>
/// The game's texts by key, from the lang table; a key the table lacks is shown as it is.
/// </summary>
public static class Language
{
    private static RawDataDictionary<string, lang> s_table;

    public static string Get(string key)
    {
        if (s_table == null)
        {
            s_table = lang.CreateRawDataDictionary();
        }
        lang row = s_table.Get(key, false);
        return row != null ? row.cs_string : key;
    }
}
