/*
 * Keeps an INI file as a list of lines read afresh from disk on each call. A section spans from
 * its header line to the next header or the end of the file, and keys are sought only within that
 * span. When a section or key name occurs twice, the first one wins. Each write edits the line
 * list and saves all of it, so no state lives between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace CWTBMFileHandling
{
    /// <summary>
    /// Reads and writes an INI file in the manner of the Windows profile API: every call works on
    /// the file as it is on disk, sections and keys keep their file order, and names compare
    /// without regard to case.
    /// </summary>
    public class IniFile
    {
        private string m_strPath;

        /// <summary>
        /// A bare file name resolves beside the add-in assembly, where the shipped INI files lie.
        /// </summary>
        public IniFile(string strINIPath)
        {
            m_strPath = strINIPath;
            // Rooted paths such as C:\x.ini or \x.ini are kept as given; a relative one such as
            // sub\x.ini is joined to the assembly's folder, not the current directory.
            if (!Path.IsPathRooted(strINIPath))
            {
                m_strPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), strINIPath);
            }
        }

        /// <summary>
        /// A null key removes the whole section; a null value removes the key.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = ReadLines();
            int nSectionLine = FindSection(lines, Section);

            if (Key == null)
            {
                if (nSectionLine >= 0)
                {
                    lines.RemoveRange(nSectionLine, SectionEnd(lines, nSectionLine) - nSectionLine);
                }
            }
            else
            {
                if (nSectionLine < 0)
                {
                    // Removing a key from an absent section creates nothing, and the method
                    // returns before the file is written.
                    if (Value == null)
                        return;
                    lines.Add("[" + Section + "]");
                    nSectionLine = lines.Count - 1;
                }

                // Only the first matching key in the section counts.
                int nKeyLine = FindKey(lines, nSectionLine, Key);
                if (Value == null)
                {
                    if (nKeyLine >= 0)
                        lines.RemoveAt(nKeyLine);
                }
                else if (nKeyLine >= 0)
                {
                    // The whole line is rebuilt, so any spacing around '=' is lost and the key
                    // takes the caller's case.
                    lines[nKeyLine] = Key + "=" + Value;
                }
                else
                {
                    // A new key goes after the last non-blank line of its section.
                    int nInsert = SectionEnd(lines, nSectionLine);
                    // Example: a header at 0, then "a=1", two blank lines, and the next header at
                    // 4; SectionEnd gives 4, the loop stops at 2, and the key lands at 2, so the
                    // blanks stay before the next header.
                    while (nInsert - 1 > nSectionLine && lines[nInsert - 1].Trim().Length == 0)
                        nInsert--;
                    lines.Insert(nInsert, Key + "=" + Value);
                }
            }

            // Creates the file when it is absent; otherwise the whole file is overwritten.
            File.WriteAllLines(m_strPath, lines);
        }

        /// <summary>
        /// Gives "" when the file, the section or the key is absent.
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            List<string> lines = ReadLines();
            // FindKey passes on the -1 of a missing section, so a missing section and a missing
            // key both end here.
            int nKeyLine = FindKey(lines, FindSection(lines, Section), Key);
            if (nKeyLine < 0)
                return "";

            string strLine = lines[nKeyLine];
            // The value is everything after the first '=', trimmed: "a = b=c" gives "b=c", and any
            // trailing comment text stays in the value.
            return strLine.Substring(strLine.IndexOf('=') + 1).Trim();
        }

        public string[] getSections()
        {
            List<string> sections = new List<string>();
            foreach (string strLine in ReadLines())
            {
                // Gives every header in file order, duplicates included; "[ Foo ]" gives "Foo".
                string strSection = SectionName(strLine);
                if (strSection != null)
                    sections.Add(strSection);
            }
            return sections.ToArray();
        }

        public List<string> GetKeys(string Section)
        {
            List<string> keys = new List<string>();
            List<string> lines = ReadLines();
            int nSectionLine = FindSection(lines, Section);
            if (nSectionLine < 0)
                return keys;

            int nEnd = SectionEnd(lines, nSectionLine);
            // Comment lines and lines with no key name are skipped.
            for (int i = nSectionLine + 1; i < nEnd; i++)
            {
                string strKey = KeyName(lines[i]);
                if (strKey != null)
                    keys.Add(strKey);
            }
            return keys;
        }

        private List<string> ReadLines()
        {
            // An absent file reads as empty: values come back as "" and there are no sections or
            // keys.
            if (!File.Exists(m_strPath))
                return new List<string>();
            return new List<string>(File.ReadAllLines(m_strPath));
        }

        private static string SectionName(string strLine)
        {
            string strTrimmed = strLine.Trim();
            // Works on the trimmed line; "[]" gives an empty section name.
            if (strTrimmed.StartsWith("[") && strTrimmed.EndsWith("]"))
                return strTrimmed.Substring(1, strTrimmed.Length - 2).Trim();
            return null;
        }

        private static string KeyName(string strLine)
        {
            string strTrimmed = strLine.Trim();
            int nEquals = strTrimmed.IndexOf('=');
            // nEquals is -1 when there is no '=' and 0 for a line such as "=x", which has no name;
            // lines starting with ';' are comments.
            if (nEquals <= 0 || strTrimmed.StartsWith(";"))
                return null;
            return strTrimmed.Substring(0, nEquals).Trim();
        }

        private static int FindSection(List<string> lines, string strSection)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                if (string.Equals(SectionName(lines[i]), strSection, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        private static int SectionEnd(List<string> lines, int nSectionLine)
        {
            int i = nSectionLine + 1;
            // The end is exclusive: it is the next header's index, or lines.Count for the last
            // section.
            while (i < lines.Count && SectionName(lines[i]) == null)
                i++;
            return i;
        }

        private static int FindKey(List<string> lines, int nSectionLine, string strKey)
        {
            if (nSectionLine < 0)
                return -1;

            int nEnd = SectionEnd(lines, nSectionLine);
            for (int i = nSectionLine + 1; i < nEnd; i++)
            {
                if (string.Equals(KeyName(lines[i]), strKey, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
