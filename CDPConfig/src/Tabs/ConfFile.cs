using System;
using System.IO;

namespace CDPConfig.Tabs
{
    /// <summary>
    /// A component's settings file: "key=value" lines.
    /// </summary>
    internal static class ConfFile
    {
        private static bool isKeyLine(string line, string key)
        {
            int eq = line.IndexOf('=');
            return eq > 0 && line.Substring(0, eq).Trim() == key;
        }

        /// <summary>
        /// The value of the key's line, or null when the file cannot be read or has no such line.
        /// </summary>
        public static string getValue(string path, string key)
        {
            try
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    if (isKeyLine(line, key))
                    {
                        string value = line.Substring(line.IndexOf('=') + 1).Trim();
                        Utility.log("Read " + key + "=" + value + " from " + path);
                        return value;
                    }
                }
                Utility.log("No " + key + " in " + path);
            }
            catch (Exception e)
            {
                Utility.log("Could not read " + path + ": " + e.Message);
            }
            return null;
        }

        /// <summary>
        /// Replaces the value on the key's line: 0 written, 2 the file cannot be opened, 3 the
        /// write failed, 4 the file has no such line.
        /// </summary>
        public static int setValue(string path, string key, string value)
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(path);
            }
            catch (Exception e)
            {
                Utility.log("Could not open " + path + ": " + e.Message);
                return 2;
            }
            int index = Array.FindIndex(lines, line => isKeyLine(line, key));
            if (index < 0)
            {
                Utility.log("No " + key + " in " + path);
                return 4;
            }
            lines[index] = key + "=" + value;
            try
            {
                File.WriteAllLines(path, lines);
            }
            catch (Exception e)
            {
                Utility.log("Could not write " + path + ": " + e.Message);
                return 3;
            }
            Utility.log("Wrote " + key + " to " + path);
            return 0;
        }
    }
}
