/*
 * Keeps only a path and rereads the file on every call, so edits made between calls are seen.
 * Section and key names match ignoring case and surrounding spaces, and IniWriteValue rewrites the
 * whole file each time it saves.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace AIC
{
    /// <summary>
    /// Reads and writes one INI file of [Section] headers and Key=Value lines. A key that is not
    /// there reads as "".
    /// </summary>
    public class IniFile
    {
        private readonly string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            // sectionAt stays -1 until the header is found. insertAt ends just after the section's
            // last non-blank line, so a new key goes before any trailing blank lines. Example:
            // with lines [A], x=1, blank, [B], writing A/y gives insertAt 2, so y lands between
            // x=1 and the blank.
            int sectionAt = -1;
            int insertAt = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Once inside the section, the loop stops at the next header, so only the
                    // first matching section is searched and updated.
                    if (sectionAt >= 0)
                        break;
                    if (string.Equals(line.Substring(1, line.Length - 2).Trim(), Section, StringComparison.OrdinalIgnoreCase))
                    {
                        sectionAt = i;
                        insertAt = i + 1;
                    }
                }
                else if (sectionAt >= 0 && line.Length > 0)
                {
                    insertAt = i + 1;
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = Key + "=" + Value;
                        File.WriteAllLines(path, lines);
                        return;
                    }
                }
            }
            // With no matching section, both the header and the key are appended at the end of the
            // file.
            if (sectionAt < 0)
                lines.Add("[" + Section + "]");
            lines.Insert(sectionAt < 0 ? lines.Count : insertAt, Key + "=" + Value);
            File.WriteAllLines(path, lines);
        }

        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
                return "";
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), Section, StringComparison.OrdinalIgnoreCase);
                else if (inSection)
                {
                    int eq = line.IndexOf('=');
                    // eq > 0 skips lines with no '=' and lines with an empty key, and the value is
                    // trimmed. Each header resets inSection, so a repeated section is also
                    // searched and the first match in file order wins.
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                        return line.Substring(eq + 1).Trim();
                }
            }
            return "";
        }
    }
}
