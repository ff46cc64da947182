/*
 * Loads the whole INI file once into nested case-insensitive dictionaries, from section to key to
 * value, and answers later lookups from memory. The typed getters all go through GetString and
 * return the caller's default when the key is absent or its text doesn't parse.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Utilities
{
    /// <summary>
    /// Reads an INI file the way the Windows profile functions do: section and key names match
    /// ignoring case, lines starting with ';' are comments, and whatever is missing gives the
    /// caller's default.
    /// </summary>
    public class IniFile
    {
        Dictionary<string, Dictionary<string, string>> sections =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public IniFile(string path)
        {
            if (!File.Exists(path))
                return;

            // This stays null until the first header, so key lines that come before any section
            // are dropped.
            Dictionary<string, string> section = null;
            foreach (string rawLine in File.ReadAllLines(path))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith(";"))
                    continue;

                // Any text after the ']' is ignored, so "[G0] x" names the section G0.
                if (line.StartsWith("[") && line.IndexOf(']') > 0)
                {
                    string name = line.Substring(1, line.IndexOf(']') - 1).Trim();
                    // A repeated header reopens the earlier section, so the keys of both parts
                    // merge.
                    if (!sections.TryGetValue(name, out section))
                    {
                        section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        sections.Add(name, section);
                    }
                    continue;
                }

                int eq = line.IndexOf('=');
                // The check eq <= 0 drops lines without an '=' and lines whose key name is empty.
                if (section == null || eq <= 0)
                    continue;
                string key = line.Substring(0, eq).Trim();
                // The first occurrence of a key wins, and the value keeps any later '=', so
                // "a=b=c" stores "b=c".
                if (!section.ContainsKey(key))
                    section.Add(key, line.Substring(eq + 1).Trim());
            }
        }

        public string GetString(string section, string key, string defaultValue)
        {
            Dictionary<string, string> keys;
            string value;
            if (sections.TryGetValue(section, out keys) && keys.TryGetValue(key, out value))
                return value;
            return defaultValue;
        }

        public short GetInt16(string section, string key, short defaultValue)
        {
            short value;
            // A null, non-numeric or out-of-range text such as "40000" fails TryParse and gives
            // the default.
            if (short.TryParse(GetString(section, key, null), out value))
                return value;
            return defaultValue;
        }

        public bool GetBoolean(string section, string key, bool defaultValue)
        {
            // The empty fallback matches neither list, so a missing key or a word such as "yes"
            // gives the default.
            string value = GetString(section, key, "").ToLowerInvariant();
            if (value == "1" || value == "true")
                return true;
            if (value == "0" || value == "false")
                return false;
            return defaultValue;
        }
    }
}
