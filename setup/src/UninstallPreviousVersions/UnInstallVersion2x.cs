using System;
using System.IO;
using Microsoft.Win32;

namespace setup.UninstallPreviousVersions
{
    /// <summary>
    /// Removes agent 2.x: its volume filter driver, the "cdp" service, the driver file and the
    /// program folder.
    /// </summary>
    class UnInstallVersion2x : UnInstallVersionBase
    {
        public readonly string SERVICE_NAME = "cdp";
        public readonly string SERVICE_REGISTRY_LOCATION = "SYSTEM\\CurrentControlSet\\Services\\cdp";
        public readonly string SERVICE_IMAGE_PATH_KEY = "ImagePath";
        public readonly string PROGRAM_FILE_NAME = "cdp.exe";
        public readonly string DRIVER_FILE = "System32\\drivers\\r1fltr.sys";

        private UninstallPreviousVersion form;
        private UnInstallCDPAgent2XDrivers drivers = new UnInstallCDPAgent2XDrivers();

        public UnInstallVersion2x()
        {
        }

        /// <summary>
        /// The form is told of each step through its status label and progress bar.
        /// </summary>
        public UnInstallVersion2x(UninstallPreviousVersion form)
        {
            this.form = form;
        }

        /// <summary>
        /// The service's ImagePath without quotes, up to and including cdp.exe; "" when there is
        /// none.
        /// </summary>
        public string getInstalledPath()
        {
            string imagePath = UnInstallUtil.getRegistryValueForSubKey(UnInstallUtil.RegistryClass.LocalMachine, SERVICE_REGISTRY_LOCATION, SERVICE_IMAGE_PATH_KEY).Replace("\"", "");
            int end = imagePath.LastIndexOf(PROGRAM_FILE_NAME, StringComparison.OrdinalIgnoreCase);
            if (end < 0)
            {
                return "";
            }
            return imagePath.Substring(0, end + PROGRAM_FILE_NAME.Length);
        }

        public bool serviceExists()
        {
            return !UnInstallUtil.getServiceStatus(SERVICE_NAME).Equals(UnInstallUtil.ServiceState.NOT_FOUND);
        }

        private string getDriverFilePath()
        {
            return Path.Combine(Environment.GetEnvironmentVariable("SystemRoot") ?? "", DRIVER_FILE);
        }

        public bool driversFilesExist()
        {
            return File.Exists(getDriverFilePath());
        }

        public override bool isInstalled()
        {
            return getInstalledPath().Length != 0 || serviceExists() || drivers.isInstalled();
        }

        private void report(string status, int progress)
        {
            Configuration.Log.write(status);
            if (form != null)
            {
                form.updateUninstallStatusLabel(status);
                form.updateUnInstallProgressBar(progress);
            }
        }

        /// <summary>
        /// Stops at the first step that fails and returns false; the progress adds up to 100.
        /// </summary>
        public override bool unInstall()
        {
            string folder = getInstalledPath();
            if (folder.Length != 0)
            {
                folder = Path.GetDirectoryName(Path.GetFullPath(folder));
            }

            report("Removing the volume filter driver", 10);
            if (!drivers.unInstall())
            {
                return false;
            }
            report("Removing the agent service", 30);
            if (!UnInstallUtil.deleteService(SERVICE_NAME))
            {
                return false;
            }
            report("Removing the driver file", 20);
            try
            {
                // What the service manager leaves of the service's key goes with the service.
                Registry.LocalMachine.DeleteSubKeyTree(SERVICE_REGISTRY_LOCATION, false);
                if (driversFilesExist())
                {
                    File.Delete(getDriverFilePath());
                }
                report("Removing the program folder", 20);
                if (folder.Length != 0 && Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
            catch (Exception e)
            {
                Configuration.Log.write(e.Message);
                return false;
            }
            report("Agent 2.x removed", 20);
            return true;
        }
    }
}
