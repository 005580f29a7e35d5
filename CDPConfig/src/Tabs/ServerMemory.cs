using System;
using System.IO;
using Microsoft.VisualBasic.Devices;

namespace CDPConfig.Tabs
{
    /// <summary>
    /// The server's heap size in server.conf, in MB.
    /// </summary>
    public class ServerMemory
    {
        /// <summary>
        /// Total physical memory in MB.
        /// </summary>
        public static long getSystemMaxMemory()
        {
            long mb = (long)(new ComputerInfo().TotalPhysicalMemory / 1048576);
            Utility.log("getSystemMaxMemory() = " + mb);
            return mb;
        }

        /// <summary>
        /// 0 when the heap size cannot be read.
        /// </summary>
        public static int getHeapSize()
        {
            int mb;
            int.TryParse(ConfFile.getValue(Utility.serverConfFile(), "heap.size"), out mb);
            return mb;
        }

        /// <summary>
        /// 0 saved, 1 the server's working folder does not exist, 2 server.conf cannot be opened,
        /// 3 the write failed, 4 server.conf has no heap line.
        /// </summary>
        public static int saveHeapSize(int mb)
        {
            if (!Directory.Exists(Utility.workingDir(Utility.SERVER)))
            {
                Utility.log("No server working directory");
                return 1;
            }
            return ConfFile.setValue(Utility.serverConfFile(), "heap.size", mb.ToString());
        }
    }
}
