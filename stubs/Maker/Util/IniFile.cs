// Stand-in for the maker's ini file helper (UtilFile.INI.IniFile): reads, writes and deletes keys
// of a plain-text ini file ("[section]" lines, "key=value" lines, ';' or '#' comments) in C#, so
// that it runs on mono as on Windows. Sections and keys match without regard to case, as the
// Windows profile functions do. The file is read anew on every call and written back as UTF-8
// with its other lines and their order untouched.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UtilFile.INI
{
    public class IniFile
    {
        private static readonly object fileLock = new object();
        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        /// <summary>The key's value, or "" when the section or key is not there.</summary>
        public string IniReadValue(string section, string key)
        {
            lock (fileLock)
            {
                List<string> lines = ReadLines();
                int index = FindKey(lines, section, key);
                return index < 0 ? string.Empty : ValueOf(lines[index]);
            }
        }

        /// <summary>Sets the key's value in place, or adds it at the end of its section (made if missing).</summary>
        public void IniWriteValue(string section, string key, string value)
        {
            lock (fileLock)
            {
                List<string> lines = ReadLines();
                string line = key + "=" + (value ?? string.Empty);
                int index = FindKey(lines, section, key);
                if (index >= 0)
                {
                    lines[index] = line;
                }
                else
                {
                    int header = FindSection(lines, section);
                    if (header < 0)
                    {
                        lines.Add("[" + section + "]");
                        lines.Add(line);
                    }
                    else
                    {
                        int last = header;
                        for (int i = header + 1; i < lines.Count && !IsSection(lines[i]); i++)
                        {
                            if (lines[i].Trim().Length > 0)
                                last = i;
                        }
                        lines.Insert(last + 1, line);
                    }
                }
                WriteLines(lines);
            }
        }

        /// <summary>Removes the key; an empty or null key removes every key of the section (its header stays).</summary>
        public void IniDeleteValue(string section, string key)
        {
            lock (fileLock)
            {
                List<string> lines = ReadLines();
                int header = FindSection(lines, section);
                if (header < 0)
                    return;
                bool changed = false;
                for (int i = header + 1; i < lines.Count && !IsSection(lines[i]); )
                {
                    string name = KeyOf(lines[i]);
                    if (name != null && (string.IsNullOrEmpty(key) || string.Equals(name, key, StringComparison.OrdinalIgnoreCase)))
                    {
                        lines.RemoveAt(i);
                        changed = true;
                    }
                    else
                    {
                        i++;
                    }
                }
                if (changed)
                    WriteLines(lines);
            }
        }

        /// <summary>The section's key/value pairs in file order (the first of a repeated key counts).</summary>
        public Dictionary<string, string> GetAllKeyValue(string section)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            lock (fileLock)
            {
                List<string> lines = ReadLines();
                int header = FindSection(lines, section);
                if (header < 0)
                    return pairs;
                for (int i = header + 1; i < lines.Count && !IsSection(lines[i]); i++)
                {
                    string name = KeyOf(lines[i]);
                    if (name != null && !pairs.ContainsKey(name))
                        pairs.Add(name, ValueOf(lines[i]));
                }
            }
            return pairs;
        }

        private List<string> ReadLines()
        {
            List<string> lines = new List<string>();
            if (!File.Exists(path))
                return lines;
            using (StreamReader reader = new StreamReader(path, Encoding.UTF8, true))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                    lines.Add(line);
            }
            return lines;
        }

        private void WriteLines(List<string> lines)
        {
            string newLine = "\n";
            if (File.Exists(path) && File.ReadAllText(path).Contains("\r\n"))
                newLine = "\r\n";
            StringBuilder text = new StringBuilder();
            foreach (string line in lines)
                text.Append(line).Append(newLine);
            File.WriteAllText(path, text.ToString(), new UTF8Encoding(false));
        }

        private static bool IsSection(string line)
        {
            string t = line.Trim();
            return t.StartsWith("[") && t.EndsWith("]");
        }

        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                string t = lines[i].Trim();
                if (IsSection(t) && string.Equals(t.Substring(1, t.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        private static int FindKey(List<string> lines, string section, string key)
        {
            int header = FindSection(lines, section);
            if (header < 0)
                return -1;
            for (int i = header + 1; i < lines.Count && !IsSection(lines[i]); i++)
            {
                if (string.Equals(KeyOf(lines[i]), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        /// <summary>The key of a "key=value" line; null for blank, comment and other lines.</summary>
        private static string KeyOf(string line)
        {
            string t = line.Trim();
            if (t.Length == 0 || t[0] == ';' || t[0] == '#')
                return null;
            int eq = t.IndexOf('=');
            return eq <= 0 ? null : t.Substring(0, eq).Trim();
        }

        private static string ValueOf(string line)
        {
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }
    }
}
