/*
 * Tests finding and removing an Agent 2.x install. AddTraces builds its traces under the test
 * folder: the program folder with cdp.exe, a driver file under SystemRoot, the service key and two
 * UpperFilters lists. Each test then checks detection, removal that keeps other filters, or a
 * removal stopped by a failing step. The test folder and the registry keys are removed by the
 * environment's Dispose.
 */
using System;
using System.IO;
using Microsoft.Win32;
using setup.UninstallPreviousVersions;
using Xunit;

namespace SetupTests
{
    /// <summary>
    /// Agent 2.x traces in a registry and a SystemRoot folder of the test's own.
    /// </summary>
    public class UninstallTests : IDisposable
    {
        /// <summary>
        /// Field initializers run in order, so SystemRoot already points at the test folder when
        /// the uninstaller objects are created.
        /// </summary>
        readonly SetupEnvironment env = new SetupEnvironment();
        readonly UnInstallCDPAgent2XDrivers drivers = new UnInstallCDPAgent2XDrivers();
        readonly string agentDir;
        readonly string driverFile;

        public UninstallTests()
        {
            agentDir = Path.Combine(env.Dir, "Agent");
            // SystemRoot is the test folder, so the driver is placed as
            // SystemRoot\System32\drivers\r1fltr.sys.
            driverFile = Path.Combine(env.Dir, "System32", "drivers", "r1fltr.sys");
        }

        public void Dispose()
        {
            env.Dispose();
        }

        void AddTraces()
        {
            Directory.CreateDirectory(agentDir);
            File.WriteAllText(Path.Combine(agentDir, "cdp.exe"), "");
            Directory.CreateDirectory(Path.GetDirectoryName(driverFile));
            File.WriteAllText(driverFile, "");
            SetupEnvironment.Key(@"SYSTEM\CurrentControlSet\Services\cdp")
                .SetValue("ImagePath", "\"" + Path.Combine(agentDir, "cdp.exe") + "\" -service");
            SetupEnvironment.Key(drivers.DRIVER_UPPER_FILTER_71A)
                .SetValue("UpperFilters", new[] { "volsnap", "r1fltr", "other" }, RegistryValueKind.MultiString);
            SetupEnvironment.Key(drivers.DRIVER_UPPER_FILTER_533)
                .SetValue("UpperFilters", new[] { "r1fltr" }, RegistryValueKind.MultiString);
        }

        [Fact]
        public void DetectsTheAgentAndItsFilterAmongOtherFilters()
        {
            // A filter list without r1fltr must not count as an install.
            SetupEnvironment.Key(drivers.DRIVER_UPPER_FILTER_71A)
                .SetValue("UpperFilters", new[] { "volsnap" }, RegistryValueKind.MultiString);
            Assert.False(drivers.isInstalled());
            Assert.False(new UnInstallVersion2x().isInstalled());

            AddTraces();
            UnInstallVersion2x agent = new UnInstallVersion2x();
            Assert.True(drivers.doesUpperFilter71AExist());
            Assert.True(drivers.doesUpperFilter533Exist());
            Assert.Equal(Path.Combine(agentDir, "cdp.exe"), agent.getInstalledPath());
            Assert.True(agent.driversFilesExist());
            Assert.True(agent.isInstalled());
        }

        [Fact]
        public void RemovalTakesOnlyTheAgentsTraces()
        {
            AddTraces();
            Assert.True(new UnInstallVersion2x().unInstall());

            Assert.Equal(new[] { "volsnap", "other" },
                Registry.LocalMachine.OpenSubKey(drivers.DRIVER_UPPER_FILTER_71A).GetValue("UpperFilters"));
            // The 533 list held only r1fltr, so the value is deleted rather than left empty.
            Assert.Null(Registry.LocalMachine.OpenSubKey(drivers.DRIVER_UPPER_FILTER_533).GetValue("UpperFilters"));
            Assert.Null(Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\cdp"));
            Assert.False(File.Exists(driverFile));
            Assert.False(Directory.Exists(agentDir));
            Assert.False(new UnInstallVersion2x().isInstalled());
        }

        [Fact]
        public void AStepThatFailsStopsTheRemoval()
        {
            AddTraces();
            // A program folder that cannot be removed, as one whose files are still in use.
            SetupEnvironment.Key(@"SYSTEM\CurrentControlSet\Services\cdp").SetValue("ImagePath", "/proc/self/cdp.exe");
            Assert.False(new UnInstallVersion2x().unInstall());
            // The driver file is removed before the step that fails, so the earlier steps stay
            // done even though the call returns false.
            Assert.False(File.Exists(driverFile));
        }
    }
}
