/*
 * Reads and writes the server's HTTP and HTTPS ports in server.conf, and hands back the values it
 * reads as pointers from Utility.returnString.
 */
using System;

namespace CDPConfig.Tabs
{
    /// <summary>
    /// The server's web ports in server.conf. The setters return 1 on success.
    /// </summary>
    public class ServerPorts
    {
        public static IntPtr getCurrentHTTPPortValue()
        {
            // Gives IntPtr.Zero when server.conf or its port line is missing.
            return Utility.returnString(ConfFile.getValue(Utility.serverConfFile(), "http.port"));
        }

        public static IntPtr getCurrentHTTPSPortValue()
        {
            return Utility.returnString(ConfFile.getValue(Utility.serverConfFile(), "https.port"));
        }

        public static int setHttpPort(string port)
        {
            // ConfFile's 0 becomes 1, and any failure code (2, 3 or 4) becomes 0.
            return (ConfFile.setValue(Utility.serverConfFile(), "http.port", port) == 0) ? 1 : 0;
        }

        public static int setHttpsPort(string port)
        {
            return (ConfFile.setValue(Utility.serverConfFile(), "https.port", port) == 0) ? 1 : 0;
        }
    }
}
