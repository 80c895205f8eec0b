// Stand-in for Unity's PlayerPrefs: typed saved values (int, float, string) kept in memory and
// written to one UTF-8 text file, one entry a line: TYPE<TAB>KEY<TAB>VALUE with TYPE i, f or s,
// and a backslash, tab and newline in KEY or VALUE written \\, \t and \n.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's PlayerPrefs, which loads by itself and also saves when the game quits, values
    /// here reach and leave the disk only through Load and Save. With no GetFloat or SetFloat, a
    /// float comes only from a loaded file, and GetInt returns the default for it.
    /// </summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private static string filePath;

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            object value;
            if (values.TryGetValue(key, out value) && value is int)
            {
                return (int)value;
            }
            return defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static string GetString(string key)
        {
            return GetString(key, "");
        }

        public static string GetString(string key, string defaultValue)
        {
            object value;
            if (values.TryGetValue(key, out value) && value is string)
            {
                return (string)value;
            }
            return defaultValue;
        }

        public static void SetString(string key, string value)
        {
            values[key] = value ?? "";
        }

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            values.Clear();
        }

        // Reads the file at path (a missing file means no saved values) and remembers it for Save.
        public static void Load(string path)
        {
            filePath = path;
            values.Clear();
            if (!File.Exists(path))
            {
                return;
            }
            string[] lines = File.ReadAllText(path, Encoding.UTF8).Split('\n');
            foreach (string line in lines)
            {
                string[] parts = line.Split('\t');
                // Lines without exactly three tab-separated fields, such as the empty piece after
                // the last newline, are skipped, as are unknown type letters; a malformed number
                // makes Parse throw out of Load.
                if (parts.Length != 3)
                {
                    continue;
                }
                string key = Unescape(parts[1]);
                string text = Unescape(parts[2]);
                if (parts[0] == "i")
                {
                    values[key] = int.Parse(text, CultureInfo.InvariantCulture);
                }
                else if (parts[0] == "f")
                {
                    values[key] = float.Parse(text, CultureInfo.InvariantCulture);
                }
                else if (parts[0] == "s")
                {
                    values[key] = text;
                }
            }
        }

        // Writes every value to the file given to Load (nothing to do if Load was never called).
        public static void Save()
        {
            if (filePath == null)
            {
                return;
            }
            StringBuilder builder = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in values)
            {
                string type = pair.Value is int ? "i" : pair.Value is float ? "f" : "s";
                builder.Append(type).Append('\t').Append(Escape(pair.Key)).Append('\t')
                    .Append(Escape(Text(pair.Value))).Append('\n');
            }
            string folder = Path.GetDirectoryName(Path.GetFullPath(filePath));
            Directory.CreateDirectory(folder);
            File.WriteAllText(filePath, builder.ToString(), new UTF8Encoding(false));
        }

        // Every key with its value as text.
        public static IReadOnlyDictionary<string, string> Snapshot()
        {
            Dictionary<string, string> copy = new Dictionary<string, string>();
            foreach (KeyValuePair<string, object> pair in values)
            {
                copy[pair.Key] = Text(pair.Value);
            }
            return copy;
        }

        private static string Text(object value)
        {
            if (value is int)
            {
                return ((int)value).ToString(CultureInfo.InvariantCulture);
            }
            if (value is float)
            {
                return ((float)value).ToString("R", CultureInfo.InvariantCulture);
            }
            return (string)value;
        }

        private static string Escape(string text)
        {
            return text.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n");
        }

        private static string Unescape(string text)
        {
            StringBuilder builder = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\\' && i + 1 < text.Length)
                {
                    i++;
                    char next = text[i];
                    builder.Append(next == 't' ? '\t' : next == 'n' ? '\n' : next);
                }
                else
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }
    }
}
