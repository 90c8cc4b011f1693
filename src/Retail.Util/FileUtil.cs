/*
 * Reads and writes key=value entries under [section] headers in a UTF-8 text file, through one
 * lazily created instance. Section names and keys are compared trimmed and case-insensitively.
 * Each call reads the whole file, and a write rewrites the whole file. Reads return "" when the
 * file, the section or the key is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Retail.Util
{
    /// <summary>
    /// INI 파일 읽기/쓰기
    /// </summary>
    public class FileUtil
    {
        private static FileUtil m_FileUtil = null;

        private FileUtil()
        {
        }

        public static FileUtil Instance
        {
            get
            {
                if (m_FileUtil == null)
                {
                    m_FileUtil = new FileUtil();
                }
                return m_FileUtil;
            }
        }

        private static bool IsSection(string line, string section)
        {
            line = line.Trim();
            // A null section matches any header line, which is how the read and write methods find
            // section boundaries.
            return line.StartsWith("[") && line.EndsWith("]") && (section == null || string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase));
        }

        private static bool IsKey(string line, string key)
        {
            int index = line.IndexOf('=');
            // The key is the text before the first '='; index > 0 means a line starting with '='
            // never matches.
            return index > 0 && string.Equals(line.Substring(0, index).Trim(), key, StringComparison.OrdinalIgnoreCase);
        }

        public string ReadIniFile(string section, string key, string path)
        {
            try
            {
                if (!File.Exists(path)) return "";
                bool inSection = false;
                foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
                {
                    // Every header resets inSection, so keys are searched only under headers with
                    // this name, across all such headers. The first match wins, and only the
                    // trimmed text after its first '=' is kept, so "a = b=c" gives "b=c".
                    if (IsSection(line, null)) inSection = IsSection(line, section);
                    else if (inSection && IsKey(line, key)) return line.Substring(line.IndexOf('=') + 1).Trim();
                }
                // A missing key and a key with an empty value both give "".
                return "";
            }
            catch { throw; }
        }

        public void WriteIniFile(string section, string key, string value, string path)
        {
            try
            {
                List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
                // Only the first header with this name is updated.
                int start = lines.FindIndex(l => IsSection(l, section));
                if (start < 0)
                {
                    // When the section is missing, a new header and the entry are appended at the
                    // end of the file.
                    lines.Add("[" + section + "]");
                    lines.Add(key + "=" + value);
                }
                else
                {
                    int end = lines.FindIndex(start + 1, l => IsSection(l, null));
                    if (end < 0) end = lines.Count;
                    // The count covers only the lines between this header and the next one: a
                    // header at index 2 and the next at 6 searches indexes 3 to 5.
                    int index = lines.FindIndex(start + 1, end - start - 1, l => IsKey(l, key));
                    // A new key goes just before the next header, or at the end for the last
                    // section. An existing line is replaced whole and takes this call's key
                    // spelling.
                    if (index < 0) lines.Insert(end, key + "=" + value);
                    else lines[index] = key + "=" + value;
                }
                // Encoding.UTF8 writes a byte order mark, which ReadAllLines with UTF-8 skips on
                // reading.
                File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
            }
            catch { throw; }
        }
    }
}
