/*
 * Expands a list of wildcard patterns into the full paths of matching files. Each pattern is
 * searched in its own directory, or in the current directory when it names none.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace setup
{
    class FileGlob
    {
        public FileGlob() { }

        public static string[] GetFiles(string patternlist)
        {
            List<string> returnList = new List<string>();
            // Any character that Path.GetInvalidPathChars returns separates one pattern from the
            // next. Matches are appended in pattern order, and duplicates are kept.
            foreach (string pattern in patternlist.Split(Path.GetInvalidPathChars()))
            {
                string dir = Path.GetDirectoryName(pattern);
                if (string.IsNullOrEmpty(dir))
                {
                    dir = Directory.GetCurrentDirectory();
                }
                returnList.AddRange(Directory.GetFiles(Path.GetFullPath(dir),
                    Path.GetFileName(pattern)));
            }
            string[] realReturn = new string[returnList.Count];
            returnList.CopyTo(realReturn, 0);
            return realReturn;

        }
    }
}
