using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace ZalleDor
{
    public static class MainWorker
    {
        /// <summary>
        /// The program's own settings folder, with no trailing separator.
        /// </summary>
        public static String userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\ME-QSO-Party-OutOfState";
    }
    //--------------------------
    public static class ApplicationPath
    {
        public static bool DirectoryExists(string Path)
        {
            return Directory.Exists(Path);
        }
        //End -----------
        public static bool FileExists(string Path)
        {
            return File.Exists(Path);
        }
    }
    //--------------------------
    public static class FileFunctions
    {
        /// <summary>
        /// Reads the file's lines as ASCII, one entry a line; SkipBlank leaves blank lines out.
        /// </summary>
        public static HashSet<string> ReadAsciiFile(string Path, bool SkipBlank)
        {
            HashSet<string> Lines = new HashSet<string>();
            foreach (string Line in File.ReadAllLines(Path, Encoding.ASCII))
            {
                if (!SkipBlank || !String.IsNullOrWhiteSpace(Line))
                    Lines.Add(Line);
            }
            return Lines;
        }
    }
    //--------------------------
    public static class StringFunctions
    {
        /// <summary>
        /// Splits a line at commas; a comma inside double quotes stays in its field and the quotes are dropped.
        /// </summary>
        public static List<string> ParseCommaDelimitedData(string Line)
        {
            List<string> Fields = new List<string>();
            StringBuilder Field = new StringBuilder();
            bool InQuotes = false;
            foreach (char Letter in Line)
            {
                if (Letter == '"')
                    InQuotes = !InQuotes;
                else if (Letter == ',' && !InQuotes)
                {
                    Fields.Add(Field.ToString());
                    Field.Clear();
                }
                else
                    Field.Append(Letter);
            }
            Fields.Add(Field.ToString());
            return Fields;
        }
    }
}
