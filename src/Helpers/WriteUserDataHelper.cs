using System.IO;
using Common;

namespace Helpers
{
    /// <summary>
    /// A player's own files of one kind, kept in the writable folder under
    /// userdata/&lt;user&gt;/&lt;kind&gt;[/&lt;sub folder&gt;]. StorePath is made when the helper is.
    /// </summary>
    public class WriteUserDataHelper
    {
        public WriteUserDataHelper(string userId, string subFolder, string dirType)
        {
            string path = Path.Combine(GamePath.WritablePath, "userdata", userId, dirType);
            if (!string.IsNullOrEmpty(subFolder))
            {
                path = Path.Combine(path, subFolder);
            }
            StorePath = path;
            Directory.CreateDirectory(StorePath);
        }

        public string StorePath { get; private set; }

        public void WriteAllBytes(string fileName, byte[] bytes)
        {
            File.WriteAllBytes(Path.Combine(StorePath, fileName), bytes);
        }
    }
}
