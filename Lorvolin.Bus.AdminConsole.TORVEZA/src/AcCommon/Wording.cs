using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// The word table: one line per word, "id&lt;TAB&gt;text", read from the data folder on first use.
    /// </summary>
    public class Wording
    {
        public const string FileName = "Wording.txt";

        private readonly object _lock = new object();
        private Dictionary<int, string> _words;

        /// <summary>Returns the word with the given ID, or an empty string for an unknown ID.</summary>
        public string GetWord(int wordId)
        {
            lock (_lock)
            {
                if (_words == null)
                {
                    _words = Load(Path.Combine(SharedInstance.DataPath, FileName));
                }
            }
            string word;
            return _words.TryGetValue(wordId, out word) ? word : string.Empty;
        }

        private static Dictionary<int, string> Load(string path)
        {
            var words = new Dictionary<int, string>();
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                int tab = line.IndexOf('\t');
                int id;
                if (tab > 0 && int.TryParse(line.Substring(0, tab), out id))
                {
                    words[id] = line.Substring(tab + 1);
                }
            }
            return words;
        }
    }
}
