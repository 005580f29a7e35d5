using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CDPConfig.Tabs
{
    /// <summary>
    /// The server keys that the agent accepts: one file a key in the agent's keys folder, named
    /// after the server.
    /// </summary>
    public class AgentAuth
    {
        private static List<string> keys = new List<string>();

        private static string keysDir()
        {
            return Path.Combine(Utility.workingDir(Utility.AGENT), "keys");
        }

        /// <summary>
        /// Loads the names of the stored keys, in name order.
        /// </summary>
        public static void storeKeys()
        {
            if (Directory.Exists(keysDir()))
            {
                foreach (string file in Directory.GetFiles(keysDir()))
                    keys.Add(Path.GetFileName(file));
            }
            keys.Sort(StringComparer.OrdinalIgnoreCase);
            Utility.log("storeKeys() found " + keys.Count);
        }

        public static void clearKeys()
        {
            keys.Clear();
        }

        public static int getKeyCount()
        {
            return keys.Count;
        }

        public static int getKeyLenByIndex(int index)
        {
            return keys[index].Length;
        }

        public static void getKeyByIndex(int index, StringBuilder key)
        {
            key.Append(keys[index]);
        }

        /// <summary>
        /// 0 when the key is stored under the name, 1 when it cannot be written.
        /// </summary>
        public static int addKey(string name, string key)
        {
            try
            {
                Directory.CreateDirectory(keysDir());
                File.WriteAllText(Path.Combine(keysDir(), name), key);
                Utility.log("addKey(" + name + ")");
                return 0;
            }
            catch (Exception e)
            {
                Utility.log("Could not add key " + name + ": " + e.Message);
                return 1;
            }
        }

        public static void delKey(string name)
        {
            try
            {
                File.Delete(Path.Combine(keysDir(), name));
                Utility.log("delKey(" + name + ")");
            }
            catch (Exception e)
            {
                Utility.log("Could not delete key " + name + ": " + e.Message);
            }
        }
    }
}
