/*
 * Runs single pre-install checks through PreInstallCheck.ExecuteTest and reads back the status
 * recorded in Configuration.PreTests. Run builds one PreTestData from a name, a value and an
 * optional variable, makes it the only check, executes it on the page the test shares, and returns
 * getTestStatus for that name. Each test first sets up the machine state a check reads, such as a
 * listening port, registry keys or InstallerConfiguration values. It then checks both the status
 * and any value the check writes back.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Microsoft.Win32;
using setup;
using Xunit;

namespace SetupTests
{
    /// <summary>
    /// Each check's pass and fail rule, run as the PreInstallCheck page runs it.
    /// </summary>
    public class PreInstallCheckTests : IDisposable
    {
        readonly SetupEnvironment env = new SetupEnvironment();
        readonly PreInstallCheck page = new PreInstallCheck();

        public void Dispose()
        {
            page.Dispose();
            env.Dispose();
        }

        bool Run(string name, string value, string variable = null)
        {
            PreTestData data = new PreTestData();
            data.TestName = name;
            data.testValue = value;
            data.testValueDisplay = value;
            data.variable = variable;
            // Clearing first makes this check the only entry, so the status read back is from this
            // run.
            Configuration.PreTests.Clear();
            Configuration.PreTests.Add(data);
            page.ExecuteTest(data);
            return Configuration.PreTests.getTestStatus(name);
        }

        [Fact]
        public void HttpPortFailsWhileThePortIsListenedOn()
        {
            // Port 0 asks the system for a free port; the port it chose is read from
            // LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            // A loopback listener is enough to make HTTP_PORT fail. Once it stops, the same port
            // passes.
            Assert.False(Run("HTTP_PORT", port));
            listener.Stop();
            Assert.True(Run("HTTP_PORT", port));
        }

        [Fact]
        public void MinDiskComparesTheFreeBytesOfTheInstallDrive()
        {
            Configuration.InstallerConfiguration.Set("INSTALLDIR", env.Dir);
            // 1048576 bytes (1 MiB) should pass, while four times the free space cannot be
            // available and must fail.
            long free = new DriveInfo(Path.GetPathRoot(env.Dir)).AvailableFreeSpace;
            Assert.True(Run("MIN_DISK", "1048576"));
            Assert.False(Run("MIN_DISK", (free * 4).ToString()));
        }

        [Fact]
        public void MinMemoryComparesThePhysicalMemory()
        {
            Assert.True(Run("MIN_MEMORY", "1048576"));
            // 1048576 is 2^20 bytes and 1125899906842624 is 2^50 bytes (1 PiB), far beyond the
            // test machine's memory.
            Assert.False(Run("MIN_MEMORY", "1125899906842624"));
        }

        [Fact]
        public void UpgradeDetectionTakesTheInstalledFolder()
        {
            // The value takes the form "hive\key,value name", with HKLM as the hive.
            string location = @"HKLM\SOFTWARE\BelvoFen\CDP\Server,WorkingDirectory";
            // UPGRADE passes whether or not the value exists. Only a present value turns upgrade
            // mode on and copies the folder into INSTALLDIR.
            Assert.True(Run("UPGRADE", location, "UPGRADE_MODE"));
            Assert.False(Configuration.UpgradeMode());

            SetupEnvironment.Key(@"SOFTWARE\BelvoFen\CDP\Server").SetValue("WorkingDirectory", @"D:\CDP");
            Assert.True(Run("UPGRADE", location, "UPGRADE_MODE"));
            Assert.True(Configuration.UpgradeMode());
            Assert.Equal(@"D:\CDP", Configuration.InstallerConfiguration.Get("INSTALLDIR"));
        }

        [Fact]
        public void IncompatibleVersionFailsOnAgent2xTracesOnly()
        {
            // An UpperFilters value under this class key that holds only "volsnap" is not an agent
            // 2.x trace, so the check passes.
            SetupEnvironment.Key(@"SYSTEM\CurrentControlSet\Control\Class\{71A27CDD-812A-11D0-BEC7-08002BE2092F}")
                .SetValue("UpperFilters", new[] { "volsnap" }, RegistryValueKind.MultiString);
            Assert.True(Run("INCOMPATIBLE_VERSION_CHECK", "CDP_AGENT_2X"));

            SetupEnvironment.Key(@"SYSTEM\CurrentControlSet\Services\cdp").SetValue("ImagePath", "\"C:\\CDP\\cdp.exe\"");
            // A quoted ImagePath ending in cdp.exe for the cdp service makes CDP_AGENT_2X fail.
            // The same state passes for any other value.
            Assert.False(Run("INCOMPATIBLE_VERSION_CHECK", "CDP_AGENT_2X"));
            Assert.True(Run("INCOMPATIBLE_VERSION_CHECK", "OTHER_ACTION"));
        }

        [Fact]
        public void HyperVChecksRecordWhetherTheirKeyExists()
        {
            string key = @"HKLM\SOFTWARE\SetupTests\vmms";
            // With no key, HYPERV fails and HYPERV_CLIENT passes, and both record "FALSE".
            Assert.False(Run("HYPERV", key, "HYPERV"));
            Assert.Equal("FALSE", Configuration.InstallerConfiguration.Get("HYPERV"));
            Assert.True(Run("HYPERV_CLIENT", key, "HYPERV_CLIENT"));
            Assert.Equal("FALSE", Configuration.InstallerConfiguration.Get("HYPERV_CLIENT"));

            // Called without SetValue, only to create the key; both checks then pass and record
            // "TRUE".
            SetupEnvironment.Key(@"SOFTWARE\SetupTests\vmms");
            Assert.True(Run("HYPERV", key, "HYPERV"));
            Assert.Equal("TRUE", Configuration.InstallerConfiguration.Get("HYPERV"));
            Assert.True(Run("HYPERV_CLIENT", key, "HYPERV_CLIENT"));
            Assert.Equal("TRUE", Configuration.InstallerConfiguration.Get("HYPERV_CLIENT"));
        }

        [Fact]
        public void WindowsVersionChecksCompareWithTheVersionAsWritten()
        {
            Version os = Environment.OSVersion.Version;
            // The running Major.Minor passes, while the next major version fails for both version
            // checks.
            Assert.True(Run("WINDOWS_VERSION", os.Major + "." + os.Minor));
            Assert.False(Run("WINDOWS_VERSION", (os.Major + 1) + ".0"));
            Assert.False(Run("WINDOWS_VERSION_HYPERV", (os.Major + 1) + ".0"));

            // WINDOWS_XP is expected to pass for "5.1" and to fail for the running version.
            Assert.True(Run("WINDOWS_XP", "5.1"));
            Assert.False(Run("WINDOWS_XP", os.Major + "." + os.Minor));
        }

        [Fact]
        public void DriverStatusFailsWhileADeleteIsPending()
        {
            // Uses the same "hive\key,value name" form. A missing value passes, while a DeleteFlag
            // DWORD of 1 fails.
            string flag = @"HKLM\SYSTEM\CurrentControlSet\Services\r1fltr,DeleteFlag";
            Assert.True(Run("DRIVER_STATUS", flag));
            SetupEnvironment.Key(@"SYSTEM\CurrentControlSet\Services\r1fltr").SetValue("DeleteFlag", 1, RegistryValueKind.DWord);
            Assert.False(Run("DRIVER_STATUS", flag));
        }
    }
}
