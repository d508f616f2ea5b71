/*
 * Small string helpers that derive a memo's short label, detect a change in its leading text, and
 * replace its first line.
 */
using System;

namespace memoma
{
    /// <summary>
    /// 文字列まわりの小道具
    /// </summary>
    public static class Tool
    {
        /// <summary>
        /// 先頭20文字 (改行抜き)
        /// </summary>
        public static string get20(string s)
        {
            // Truncation comes before newline removal, so the result can be shorter than 20: a
            // 20-character prefix with two '\n' becomes 18 characters. s must not be null.
            if (s.Length >= 20)
            {
                s = s.Substring(0, 20);
            }
            return s.Replace("\n", "");
        }

        /// <summary>
        /// 先頭20文字が変わったら true
        /// </summary>
        public static bool ShorterThan21first20NotSame(string oldText, string newText)
        {
            // Compares at most the first 20 characters of each text, and texts of 20 characters or
            // fewer are compared whole.
            return first20(oldText) != first20(newText);
        }

        private static string first20(string s)
        {
            return (s.Length > 20) ? s.Substring(0, 20) : s;
        }

        /// <summary>
        /// 1行目を line に差し替えたテキスト
        /// </summary>
        public static string swapTheFirstLine(string text, string line)
        {
            int i = text.IndexOf('\n');
            if (i < 0)
            {
                return line;
            }
            // Substring(i) keeps the '\n', so swapping "x" into "a\nb" gives "x\nb"; text with no
            // newline is replaced entirely.
            return line + text.Substring(i);
        }
    }
}
