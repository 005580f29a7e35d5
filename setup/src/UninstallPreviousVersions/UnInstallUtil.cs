/*
 * Wraps the Windows service manager, the registry and the system restart so that earlier versions
 * can be removed. The registry helpers open a subkey of HKLM or HKCU chosen through RegistryClass.
 * The readers turn a missing key or value into "" or an empty array, while the writers log the
 * exception message through Configuration.Log and return false. deleteService asks
 * getServiceStatus whether the service exists, tries to stop it, then runs sc.exe delete and
 * judges success by the exit code. shutDownSystem starts an immediate restart and only logs a
 * failure.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using Microsoft.Win32;

namespace setup.UninstallPreviousVersions
{
    /// <summary>
    /// Service, registry and restart helpers for removing earlier versions.
    /// </summary>
    static class UnInstallUtil
    {
        /// <summary>
        /// The service states, numbered as ServiceControllerStatus; NOT_FOUND when the service
        /// cannot be queried at all.
        /// </summary>
        public enum ServiceState
        {
            /// <summary>
            /// ServiceControllerStatus starts at Stopped = 1, so a real status never casts to 0;
            /// only the catch in getServiceStatus yields NOT_FOUND.
            /// </summary>
            NOT_FOUND = 0,
            STOPPED = 1,
            START_PENDING = 2,
            STOP_PENDING = 3,
            RUNNING = 4,
            CONTINUE_PENDING = 5,
            PAUSE_PENDING = 6,
            PAUSED = 7
        }

        public enum RegistryClass
        {
            LocalMachine,
            CurrentUser
        }

        /// <summary>
        /// Any value other than CurrentUser, including an out-of-range cast, maps to LocalMachine.
        /// </summary>
        private static RegistryKey getRegistryRoot(RegistryClass registryClass)
        {
            if (registryClass == RegistryClass.CurrentUser)
                return Registry.CurrentUser;
            return Registry.LocalMachine;
        }

        /// <summary>
        /// Any exception, whether from the constructor or from querying Status, becomes NOT_FOUND.
        /// A service that cannot be queried for any reason therefore looks absent.
        /// </summary>
        public static ServiceState getServiceStatus(string serviceName)
        {
            try
            {
                using (ServiceController sc = new ServiceController(serviceName))
                {
                    // The cast relies on the matching numbering, e.g. Running (4) becomes RUNNING.
                    return (ServiceState)sc.Status;
                }
            }
            catch
            {
                return ServiceState.NOT_FOUND;
            }
        }

        /// <summary>
        /// The value as text, or "" when the key or the value is missing.
        /// </summary>
        public static string getRegistryValueForSubKey(RegistryClass registryClass, string subKey, string valueName)
        {
            // OpenSubKey without a write flag opens the key read-only and returns null for a
            // missing key.
            using (RegistryKey key = getRegistryRoot(registryClass).OpenSubKey(subKey))
            {
                object value = (key == null) ? null : key.GetValue(valueName);
                // ToString gives decimal text for a DWORD, but only the type name
                // "System.String[]" for a multi-string.
                return (value == null) ? "" : value.ToString();
            }
        }

        /// <summary>
        /// The names of a multi-string value, or an empty array when the key or the value is
        /// missing.
        /// </summary>
        public static string[] getMultiLineRegistryValueForSubKey(RegistryClass registryClass, string subKey, string valueName)
        {
            using (RegistryKey key = getRegistryRoot(registryClass).OpenSubKey(subKey))
            {
                // The "as" cast makes a value of any other kind, such as a plain string, read as
                // missing.
                string[] value = (key == null) ? null : key.GetValue(valueName) as string[];
                return (value == null) ? new string[0] : value;
            }
        }

        /// <summary>
        /// Replaces the whole value with the given list. For a missing key, OpenSubKey returns null
        /// and SetValue throws; the exception is logged and the method returns false.
        /// </summary>
        public static bool setMultiLineRegistryValueForSubKey(RegistryClass registryClass, string subKey, string valueName, string[] values)
        {
            try
            {
                using (RegistryKey key = getRegistryRoot(registryClass).OpenSubKey(subKey, true))
                {
                    key.SetValue(valueName, values, RegistryValueKind.MultiString);
                }
                return true;
            }
            catch (Exception e)
            {
                Configuration.Log.write(e.Message);
                return false;
            }
        }

        /// <summary>
        /// DeleteValue with false does not throw for a missing value, so that case still returns
        /// true. Only a missing key or an access failure gives false.
        /// </summary>
        public static bool deleteRegistryValueOfSubKey(RegistryClass registryClass, string subKey, string valueName)
        {
            try
            {
                using (RegistryKey key = getRegistryRoot(registryClass).OpenSubKey(subKey, true))
                {
                    key.DeleteValue(valueName, false);
                }
                return true;
            }
            catch (Exception e)
            {
                Configuration.Log.write(e.Message);
                return false;
            }
        }

        /// <summary>
        /// A missing service counts as deleted. Otherwise the service is stopped, where it can be,
        /// and "sc.exe delete" removes it; its exit code 0 is success.
        /// </summary>
        public static bool deleteService(string serviceName)
        {
            // A service that cannot be queried counts as already deleted.
            if (getServiceStatus(serviceName) == ServiceState.NOT_FOUND)
            {
                return true;
            }
            try
            {
                using (ServiceController sc = new ServiceController(serviceName))
                {
                    if (sc.Status != ServiceControllerStatus.Stopped)
                    {
                        sc.Stop();
                        // If the service has not stopped within 30 seconds, WaitForStatus throws;
                        // the catch logs this and deletion goes ahead anyway.
                        sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                    }
                }
            }
            catch (Exception e)
            {
                // A driver cannot be stopped; deleting still marks it for removal at restart.
                Configuration.Log.write("Could not stop service " + serviceName + ": " + e.Message);
            }
            // Runs even when stopping failed, as the comment in the catch above explains.
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo("sc.exe", "delete " + serviceName);
                psi.UseShellExecute = false;
                psi.CreateNoWindow = true;
                Process process = Process.Start(psi);
                // WaitForExit has no timeout, so this blocks until sc.exe ends.
                process.WaitForExit();
                Configuration.Log.write("sc.exe delete " + serviceName + " exit code: " + process.ExitCode);
                // Any nonzero exit code counts as failure.
                return process.ExitCode == 0;
            }
            catch (Exception e)
            {
                Configuration.Log.write("Could not delete service " + serviceName + ": " + e.Message);
                return false;
            }
        }

        public static void shutDownSystem()
        {
            try
            {
                // If SystemRoot is unset, Path.Combine receives null and throws
                // ArgumentNullException, which is logged.
                string shutdown = Path.Combine(Environment.GetEnvironmentVariable("SystemRoot"), "System32\\shutdown.exe");
                // "/r /t 0" asks for a restart with no delay; the method returns as soon as the
                // process has started.
                Process.Start(shutdown, "/r /t 0");
            }
            catch (Exception e)
            {
                Configuration.Log.write("Could not restart the system: " + e.Message);
            }
        }
    }
}
