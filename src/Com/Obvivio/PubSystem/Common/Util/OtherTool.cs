/*
 * Reads and writes INI-style settings by scanning text lines. A line wrapped in square brackets is
 * a section header, and a key is the trimmed text before the first '='; section and key match
 * case-insensitively. A read stops at the first match, while a write loads all lines, changes or
 * inserts one entry and rewrites the whole file. Both use the system default code page unless a
 * byte-order mark says otherwise.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>文件与 INI 配置的小工具（INI 按 [节] 键=值 读写，不依赖 Windows API）。</summary>
    public static class OtherTool
    {
        public static bool ExistFile(string path)
        {
            return File.Exists(path);
        }

        /// <summary>读 INI 的值；文件、节或键不存在时返回 defaultValue。</summary>
        public static string ReadValueFromIniFile(string section, string key, string path, string defaultValue)
        {
            if (!File.Exists(path))
            {
                return defaultValue;
            }
            // Stays null until the first header, so key lines that appear before any section never
            // match.
            string current = null;
            foreach (string raw in ReadLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                }
                else if (current != null && string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                {
                    int eq = line.IndexOf('=');
                    // eq > 0 skips lines without '=' and lines that start with '=', since neither
                    // has a key name.
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        // Everything after the first '=' is the value, so 'a=b=c' yields 'b=c'; a
                        // later duplicate key in the same section is never reached.
                        return line.Substring(eq + 1).Trim();
                    }
                }
            }
            return defaultValue;
        }

        /// <summary>写 INI 的值：有则改，无则在节末（或新节）添加。</summary>
        public static void WriteValueToIniFile(string section, string key, string value, string path)
        {
            List<string> lines = File.Exists(path) ? ReadLines(path) : new List<string>();
            string current = null;
            // Insertion point for a new key: set just after the section header and moved past each
            // non-blank line of that section; it stays -1 when the section is absent.
            int sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                    if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                    {
                        // When a section header occurs twice, an existing key in either occurrence
                        // is still updated, but a new key goes into the last occurrence.
                        sectionEnd = i + 1;
                    }
                    continue;
                }
                if (current != null && string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        // The line is rewritten as plain key=value, so the original spacing and
                        // the key's original letter case are lost.
                        lines[i] = key + "=" + value;
                        WriteLines(path, lines);
                        return;
                    }
                    // Blank lines do not move the insertion point, so a new key goes in before the
                    // section's trailing blank lines.
                    if (line.Length > 0)
                    {
                        sectionEnd = i + 1;
                    }
                }
            }
            if (sectionEnd < 0)
            {
                // For a missing section, the header and then the key are appended at the end of
                // the file.
                lines.Add("[" + section + "]");
                sectionEnd = lines.Count;
            }
            lines.Insert(sectionEnd, key + "=" + value);
            WriteLines(path, lines);
        }

        private static List<string> ReadLines(string path)
        {
            List<string> lines = new List<string>();
            // FileShare.ReadWrite lets the file be read while another handle holds it open for
            // writing.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader reader = new StreamReader(fs, Encoding.Default, true))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    lines.Add(line);
                }
            }
            return lines;
        }

        private static void WriteLines(string path, List<string> lines)
        {
            // FileMode.Create truncates any existing file, so the content is rebuilt entirely from
            // lines.
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
            using (StreamWriter writer = new StreamWriter(fs, Encoding.Default))
            {
                foreach (string line in lines)
                {
                    writer.WriteLine(line);
                }
            }
        }
    }
}
