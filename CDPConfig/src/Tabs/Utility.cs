using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace CDPConfig.Tabs
{
    /// <summary>
    /// Shared by the tabs: the components' working folders, strings handed back as pointers, and
    /// the debug log that every call writes to.
    /// </summary>
    public class Utility
    {
        public const int AGENT = 1;
        public const int SERVER = 2;

        private static int debugMode = 0;
        private static string logFile = null;
        /// <summary>
        /// The last string handed back; it stays valid until the next one replaces it.
        /// </summary>
        private static IntPtr lastString = IntPtr.Zero;

        /// <summary>
        /// The WorkingDirectory registered for the agent (1) or the server (2), or IntPtr.Zero
        /// when the component has none.
        /// </summary>
        public static IntPtr getCDPWorkingDir(int component)
        {
            string subKey = (component == SERVER) ? @"SOFTWARE\BelvoFen\CDP\Server" : @"SOFTWARE\BelvoFen\CDP\Agent";
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(subKey))
            {
                object dir = (key == null) ? null : key.GetValue("WorkingDirectory");
                log("getCDPWorkingDir(" + component + ") = " + dir);
                return returnString((dir == null) ? null : dir.ToString());
            }
        }

        public static string convertPtrToString(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            return Marshal.PtrToStringUni(ptr);
        }

        internal static IntPtr returnString(string value)
        {
            if (lastString != IntPtr.Zero)
                Marshal.FreeHGlobal(lastString);
            lastString = (value == null) ? IntPtr.Zero : Marshal.StringToHGlobalUni(value);
            return lastString;
        }

        /// <summary>
        /// Any mode but 0 writes each call to the log file.
        /// </summary>
        public static void setDebugMode(int mode)
        {
            debugMode = mode;
        }

        public static void initializeOutputLogFile(string path)
        {
            try
            {
                path = Path.GetFullPath(path);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                logFile = path;
                log("Log started");
            }
            catch (Exception)
            {
                logFile = null;
            }
        }

        internal static void log(string line)
        {
            if (debugMode == 0 || logFile == null)
                return;
            try
            {
                File.AppendAllText(logFile, DateTime.Now.ToString("s") + " " + line + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// A component without a registered folder uses the current folder, as the form does.
        /// </summary>
        internal static string workingDir(int component)
        {
            string dir = convertPtrToString(getCDPWorkingDir(component));
            return (dir == null) ? "." : dir;
        }

        internal static string serverConfFile()
        {
            return Path.Combine(workingDir(SERVER), "conf", "server.conf");
        }

        internal static string agentConfFile()
        {
            return Path.Combine(workingDir(AGENT), "conf", "agent.conf");
        }
    }
}
