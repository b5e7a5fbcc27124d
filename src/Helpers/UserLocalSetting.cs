using System.IO;
using Common;

namespace Helpers
{
    /// <summary>
    /// A player's own settings, "key:value" lines in userdata/&lt;user&gt;/setting.txt of the writable
    /// folder. Set changes them in memory; SaveChange writes them.
    /// </summary>
    public class UserLocalSetting
    {
        private readonly string m_path;
        private readonly PropertiesReader m_values;

        public UserLocalSetting(string userId)
        {
            m_path = Path.Combine(GamePath.WritablePath, "userdata", userId, "setting.txt");
            m_values = PropertiesReader.LoadFormFile(m_path, ':');
        }

        /// <summary>
        /// Null for a key never set.
        /// </summary>
        public string Get(string key)
        {
            return m_values.GetString(key, null);
        }

        public void Set(string key, string value)
        {
            m_values.SetValue(key, value);
        }

        public void SaveChange()
        {
            m_values.Write(m_path);
        }
    }
}
