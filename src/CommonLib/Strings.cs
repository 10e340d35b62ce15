// CommonLib.Strings and CommonLib.StringsList: text helpers (accents, file-name characters,
// numbers typed with a comma or a dot, text files) and a list of lines kept in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace CommonLib
{
    public static class Strings
    {
        //---------------------------------------------------------
        /// <summary>
        /// Removes the accents: "Régularisation" gives "Regularisation", "Œuvre" gives "OEuvre".
        /// </summary>
        public static string AccentReplace(string _Text)
        //---------------------------------------------------------
        {
            if (string.IsNullOrEmpty(_Text)) return "";

            string Decomposed = _Text.Replace("œ", "oe").Replace("Œ", "OE").Replace("æ", "ae").Replace("Æ", "AE").Normalize(NormalizationForm.FormD);
            StringBuilder Result = new StringBuilder(Decomposed.Length);
            foreach (char c in Decomposed)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) Result.Append(c);
            }
            return Result.ToString().Normalize(NormalizationForm.FormC);
        }

        //---------------------------------------------------------
        /// <summary>
        /// Replaces by "_" every character a Windows file name cannot hold (\ / : * ? " &lt; &gt; |
        /// and control characters), so a report title can name its file.
        /// </summary>
        public static string SpecCharReplaceByUnderScore(string _Text)
        //---------------------------------------------------------
        {
            if (string.IsNullOrEmpty(_Text)) return "";

            StringBuilder Result = new StringBuilder(_Text.Length);
            foreach (char c in _Text)
            {
                Result.Append(c < 32 || "\\/:*?\"<>|".IndexOf(c) != -1 ? '_' : c);
            }
            return Result.ToString();
        }

        //---------------------------------------------------------
        /// <summary>
        /// True when the text is a number, whichever of "," or "." is its decimal separator and
        /// with spaces between digits: "142,06", "142.06" and "1 042" are numbers, "" is not.
        /// </summary>
        public static bool IsNumeric(string _Text)
        //---------------------------------------------------------
        {
            if (_Text == null) return false;
            string Value = _Text.Replace(" ", "").Replace("\u00A0", "").Replace("\u202F", "").Replace(",", ".");
            double Result;
            return Value != "" && double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out Result);
        }

        //---------------------------------------------------------
        public static void SaveToFile(string _Text, string _FileName, Encoding _Encoding)
        //---------------------------------------------------------
        {
            File.WriteAllText(_FileName, _Text ?? "", _Encoding);
        }

        //---------------------------------------------------------
        /// <summary>
        /// Reads a text file written by SaveToFile with the default encoding.
        /// </summary>
        public static string LoadFromFile(string _FileName)
        //---------------------------------------------------------
        {
            return File.ReadAllText(_FileName, Encoding.Default);
        }
    }

    /// <summary>
    /// Lines of text built one by one (HTML of the dashboard) or read from a file (downloaded
    /// index values).
    /// </summary>
    public class StringsList : IDisposable
    {
        public List<string> Lines = new List<string>();

        //---------------------------------------------------------
        /// <summary>
        /// Replaces the lines by those of the file.
        /// </summary>
        public void LoadFromFile(string _FileName)
        //---------------------------------------------------------
        {
            Lines.Clear();
            Lines.AddRange(File.ReadAllLines(_FileName, Encoding.Default));
        }

        //---------------------------------------------------------
        /// <summary>
        /// Index of the first line equal to _Text, or -1.
        /// </summary>
        public int Find(string _Text)
        //---------------------------------------------------------
        {
            return Lines.IndexOf(_Text);
        }

        //---------------------------------------------------------
        /// <summary>
        /// The lines joined by new lines.
        /// </summary>
        public override string ToString()
        //---------------------------------------------------------
        {
            return string.Join("\r\n", Lines);
        }

        //---------------------------------------------------------
        public void Dispose()
        //---------------------------------------------------------
        {
            Lines.Clear();
        }
    }
}
