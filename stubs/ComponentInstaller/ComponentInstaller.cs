// Stand-in for the component installers that setup runs (see conf/setup.xml, INSTALLER): it
// installs nothing, appends the command line it was given to <its own name>.log beside itself and
// exits 0.
using System;
using System.IO;
using System.Reflection;

namespace ComponentInstaller
{
    static class Program
    {
        static int Main(string[] args)
        {
            string self = Assembly.GetEntryAssembly().Location;
            File.AppendAllText(Path.ChangeExtension(self, ".log"), String.Join(" ", args) + Environment.NewLine);
            return 0;
        }
    }
}
