/*
 * Load turns text into a dictionary of trimmed key and value strings. The typed getters all read
 * through GetString and parse what they find, and SetValue adds or overwrites an entry. Write
 * turns the whole dictionary back into text through FileHelper.WriteAllText, emitting only what
 * the dictionary holds, so skipped lines are not written back.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// Reads and writes "key:value" lines (the separator is given). Lines without the separator are
    /// skipped; keys and values are trimmed. A getter answers its default for a missing or unparsable
    /// value.
    /// </summary>
    public class PropertiesReader
    {
        private readonly Dictionary<string, string> m_values = new Dictionary<string, string>();
        private readonly char m_separator;

        /// <summary>
        /// Only Load builds readers, so every reader, including one from LoadFormFile, starts from
        /// parsed text.
        /// </summary>
        private PropertiesReader(char separator)
        {
            m_separator = separator;
        }

        public static PropertiesReader Load(string text, char separator)
        {
            PropertiesReader reader = new PropertiesReader(separator);
            if (string.IsNullOrEmpty(text))
            {
                return reader;
            }
            // Splitting on '\n' alone leaves a '\r' at the end of Windows lines, which the Trim
            // below removes.
            foreach (string line in text.Split('\n'))
            {
                int pos = line.IndexOf(separator);
                // A line that starts with the separator has an empty key and is skipped too, as
                // with ':x'.
                if (pos <= 0)
                {
                    continue;
                }
                // Only the first separator splits, so 'a:b:c' gives key 'a' and value 'b:c'; a
                // repeated key keeps its last value.
                reader.m_values[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
            }
            return reader;
        }

        /// <summary>
        /// A missing file gives an empty reader, which Write later creates.
        /// </summary>
        public static PropertiesReader LoadFormFile(string path, char separator)
        {
            string text = File.Exists(path) ? File.ReadAllText(path) : string.Empty;
            return Load(text, separator);
        }

        public string GetString(string key, string defaultValue)
        {
            string value;
            return m_values.TryGetValue(key, out value) ? value : defaultValue;
        }

        public int GetInt(string key, int defaultValue)
        {
            int value;
            // A missing key hands null to TryParse, which fails, so the default comes back.
            return int.TryParse(GetString(key, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public float GetFloat(string key, float defaultValue)
        {
            float value;
            return float.TryParse(GetString(key, null), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public bool GetBool(string key, bool defaultValue)
        {
            string text = GetString(key, null);
            bool value;
            if (bool.TryParse(text, out value))
            {
                return value;
            }
            int number;
            // Numbers count as well: '0' gives false and '5' gives true.
            return int.TryParse(text, out number) ? number != 0 : defaultValue;
        }

        public void SetValue(string key, int value)
        {
            m_values[key] = value.ToString(CultureInfo.InvariantCulture);
        }

        public void SetValue(string key, string value)
        {
            m_values[key] = value;
        }

        public void Write(string path)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> kv in m_values)
            {
                sb.Append(kv.Key).Append(m_separator).Append(kv.Value).Append('\n');
            }
            FileHelper.WriteAllText(path, sb.ToString());
        }
    }
}
