/*
 * Reads and writes single values in an INI text file by loading every line, finding the key with
 * FindKey and, for writes, rewriting the whole file. FindKey returns the key's line and also
 * reports where a new key belongs in its section, which WriteIniFile uses to insert a key rather
 * than append it. Nothing is cached, so each call reads the file from disk again.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Inspect_Model
{
    /// <summary>
    /// INI文件读写（[小节]、键=值）
    /// </summary>
    public class CIniFile
    {
        private string strPath = "";

        public CIniFile(string Path)
        {
            strPath = Path;
        }

        /// <summary>
        /// 读取键值，文件、小节或键不存在时返回默认值
        /// </summary>
        public string ReadIniFile(string Section, string Key, string Default)
        {
            if (!File.Exists(strPath))
            { return Default; }
            List<string> lines = new List<string>(File.ReadAllLines(strPath));
            int insertAt = 0;
            int index = FindKey(lines, Section, Key, ref insertAt);
            if (index < 0)
            { return Default; }
            string line = lines[index];
            // Takes everything after the first '=' of the raw line and trims it, so "  Len = 196 "
            // gives "196", and a value that contains '=' keeps its later '=' signs.
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 写入键值，替换已有的值，或添加键、小节、文件和目录
        /// </summary>
        public bool WriteIniFile(string Section, string Key, string Value)
        {
            List<string> lines = new List<string>();
            if (File.Exists(strPath))
            { lines.AddRange(File.ReadAllLines(strPath)); }

            // Starting at -1 lets the write tell that the section was not found, because FindKey
            // moves insertAt only once it is inside the section.
            int insertAt = -1;
            int index = FindKey(lines, Section, Key, ref insertAt);
            if (index >= 0)
            {
                // The whole line is rebuilt, so the key takes the spelling passed in and any
                // spacing around '=' is lost.
                lines[index] = Key + "=" + Value;
            }
            else
            {
                if (insertAt < 0)
                {
                    lines.Add("[" + Section + "]");
                    insertAt = lines.Count;
                }
                // Example: with lines "[A]", "x=1", "", "[B]" and key y in section A, insertAt is
                // 2, so the new y line goes after x=1 and before the blank line.
                lines.Insert(insertAt, Key + "=" + Value);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(strPath));
            File.WriteAllLines(strPath, lines.ToArray());
            return true;
        }

        /// <summary>
        /// 查找键所在行，没有时返回-1；insertAt为该小节最后一个值之后的行，小节不存在时不变
        /// </summary>
        private int FindKey(List<string> lines, string Section, string Key, ref int insertAt)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string text = lines[i].Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    inSection = string.Equals(text.Substring(1, text.Length - 2).Trim(), Section, StringComparison.OrdinalIgnoreCase);
                    if (inSection)
                    { insertAt = i + 1; }
                    continue;
                }
                if (!inSection || text == "")
                { continue; }
                // Every non-blank line in the section moves insertAt past it, even one without
                // '=', but blank lines don't, so new keys go before trailing blank lines. Section
                // names and keys match ignoring case and surrounding spaces, and if a section
                // appears twice the first matching key wins.
                insertAt = i + 1;
                int pos = text.IndexOf('=');
                if (pos > 0 && string.Equals(text.Substring(0, pos).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                { return i; }
            }
            return -1;
        }
    }
}
