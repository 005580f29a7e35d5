/*
 * Tests how the Tabs classes read and write server and agent settings against a throwaway folder.
 * ConfFolder copies the conf files shipped beside the test assembly into a uniquely named
 * temporary folder and points both WorkingDirectory registry values at it. On Dispose it removes
 * the registry tree and the folder. xUnit creates a new instance, and so a new folder, for each
 * test. The expected return codes differ: the ServerPorts setters return 1 on success, the others
 * 0.
 */
using System;
using System.IO;
using System.Text;
using CDPConfig.Tabs;
using Microsoft.Win32;
using Xunit;

// The Tabs keep their state in static members, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CDPConfigTests
{
    /// <summary>
    /// A server and an agent folder registered for the test, holding copies of the shipped conf
    /// files.
    /// </summary>
    public class ConfFolder : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without dashes, so each instance gets its own folder.
        /// </summary>
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "cdpconfig-tests-" + Guid.NewGuid().ToString("N"));

        public ConfFolder()
        {
            // The conf folder must exist in the test output directory; if it does not,
            // Directory.GetFiles throws and the test fails in its constructor.
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conf");
            Directory.CreateDirectory(Path.Combine(dir, "conf"));
            foreach (string file in Directory.GetFiles(shipped))
                File.Copy(file, Path.Combine(dir, "conf", Path.GetFileName(file)));
            // CreateSubKey opens the key when it already exists, so a leftover key from an earlier
            // run does not stop the test.
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\BelvoFen\CDP\Server").SetValue("WorkingDirectory", dir);
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\BelvoFen\CDP\Agent").SetValue("WorkingDirectory", dir);
        }

        public void Dispose()
        {
            // Removes the whole parent key created above, both values included. The false argument
            // means no exception is thrown if the key is already gone.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\BelvoFen", false);
            Directory.Delete(dir, true);
        }

        protected string ServerConf()
        {
            return File.ReadAllText(Path.Combine(dir, "conf", "server.conf"));
        }
    }

    /// <summary>
    /// Each tab's settings read and written through the Tabs classes.
    /// </summary>
    public class TabsTests : ConfFolder
    {
        [Fact]
        public void ServerPortsReadAndWrite()
        {
            Assert.Equal("8080", Utility.convertPtrToString(ServerPorts.getCurrentHTTPPortValue()));
            Assert.Equal("8443", Utility.convertPtrToString(ServerPorts.getCurrentHTTPSPortValue()));
            Assert.Equal(1, ServerPorts.setHttpPort("9080"));
            Assert.Equal(1, ServerPorts.setHttpsPort("9443"));
            Assert.Equal("9080", Utility.convertPtrToString(ServerPorts.getCurrentHTTPPortValue()));
            Assert.Equal("9443", Utility.convertPtrToString(ServerPorts.getCurrentHTTPSPortValue()));
            // Writing the ports leaves the other lines of server.conf, such as the heap size, in
            // place.
            Assert.Contains("heap.size=512", ServerConf());
        }

        [Fact]
        public void AgentConfigReadsAndWrites()
        {
            Assert.Equal("5001", Utility.convertPtrToString(AgentConfig.getCurrentAgentPort()));
            Assert.False(AgentConfig.getCurrentAgentDebugMode());
            Assert.Equal(0, AgentConfig.setAgentPort("6001"));
            Assert.Equal(0, AgentConfig.setAgentDebug(true));
            Assert.Equal("6001", Utility.convertPtrToString(AgentConfig.getCurrentAgentPort()));
            Assert.True(AgentConfig.getCurrentAgentDebugMode());
        }

        [Fact]
        public void CredentialsAreWrittenToServerConf()
        {
            Assert.Equal(0, CredentialsInterface.setUserNamePassword("operator", "s3cret"));
            Assert.Contains("server.username=operator", ServerConf());
            Assert.Contains("server.password=s3cret", ServerConf());
        }

        /// <summary>
        /// clearKeys and storeKeys rebuild the list that the index calls read. Each buffer gets one
        /// character more than the reported key length.
        /// </summary>
        string[] Keys()
        {
            AgentAuth.clearKeys();
            AgentAuth.storeKeys();
            string[] keys = new string[AgentAuth.getKeyCount()];
            for (int i = 0; i < keys.Length; i++)
            {
                StringBuilder key = new StringBuilder(AgentAuth.getKeyLenByIndex(i) + 1);
                AgentAuth.getKeyByIndex(i, key);
                keys[i] = key.ToString();
            }
            return keys;
        }

        [Fact]
        public void ServerKeysAreAddedListedAndDeleted()
        {
            // The list comes back as backup1, backup2, although backup2 was added first.
            Assert.Empty(Keys());
            Assert.Equal(0, AgentAuth.addKey("backup2", "KEY-2"));
            Assert.Equal(0, AgentAuth.addKey("backup1", "KEY-1"));
            Assert.Equal(new[] { "backup1", "backup2" }, Keys());
            // Each key is stored as a file named after it in the keys folder, with the key text as
            // the file's content.
            Assert.Equal("KEY-1", File.ReadAllText(Path.Combine(dir, "keys", "backup1")));
            AgentAuth.delKey("backup1");
            Assert.Equal(new[] { "backup2" }, Keys());
        }

        [Fact]
        public void HeapSizeReadsAndSaves()
        {
            Assert.True(ServerMemory.getSystemMaxMemory() > 0);
            Assert.Equal(512, ServerMemory.getHeapSize());
            Assert.Equal(0, ServerMemory.saveHeapSize(1024));
            Assert.Equal(1024, ServerMemory.getHeapSize());
        }

        [Fact]
        public void SaveHeapSizeReportsEachFailure()
        {
            string conf = Path.Combine(dir, "conf", "server.conf");
            // FileShare.Read lets others read the file but not write it, so the save cannot write
            // and returns 3.
            using (new FileStream(conf, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Assert.Equal(3, ServerMemory.saveHeapSize(768));
            }
            File.WriteAllText(conf, "http.port=8080\n");
            // A conf without a heap.size line gives 4, and getHeapSize then reads 0.
            Assert.Equal(4, ServerMemory.saveHeapSize(768));
            Assert.Equal(0, ServerMemory.getHeapSize());
            File.Delete(conf);
            // A missing conf file gives 2.
            Assert.Equal(2, ServerMemory.saveHeapSize(768));
            // A working directory that does not exist gives 1. Dispose still removes this value
            // along with the whole tree.
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\BelvoFen\CDP\Server").SetValue("WorkingDirectory", Path.Combine(dir, "missing"));
            Assert.Equal(1, ServerMemory.saveHeapSize(768));
        }
    }
}
