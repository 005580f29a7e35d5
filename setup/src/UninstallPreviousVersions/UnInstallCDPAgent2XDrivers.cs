/*
 * Detects and removes the r1fltr filter driver: its service, and its name in the UpperFilters
 * lists of two device class keys under the local machine hive. isInstalled combines three registry
 * and service checks. unInstall deletes the service first and then strips the filter entries,
 * reporting failure if either step fails.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace setup.UninstallPreviousVersions
{
    class UnInstallCDPAgent2XDrivers : UnInstallDriversBase
    {
        public readonly string DRIVER_NAME = "r1fltr";
        public readonly string DRIVER_REGISTRY_LOCATION = "SYSTEM\\CurrentControlSet\\Services\\r1fltr";
        public readonly string DRIVER_UPPER_FILTER_71A = "SYSTEM\\CurrentControlSet\\Control\\Class\\{71A27CDD-812A-11D0-BEC7-08002BE2092F}";
        public readonly string DRIVER_UPPER_FILTER_533 = "SYSTEM\\CurrentControlSet\\Control\\Class\\{533c5b84-ec70-11d2-9505-00c04f79deaf}"; 
        public readonly string DRIVER_UPPER_SUBKEY = "UpperFilters";
        public readonly string DRIVER_DELETE_FLAG_KEY = "DeleteFlag";
        public  bool isDriverServiceOk()
        {
            // Returns true when no service exists, or when one exists but its registry key carries
            // a non-empty DeleteFlag; it returns false only for a service that is present with no
            // delete mark.
            if (!((UnInstallUtil.getServiceStatus(DRIVER_NAME)).Equals(UnInstallUtil.ServiceState.NOT_FOUND)))
            {
                Configuration.Log.write ( "Driver Service Found");
                if (UnInstallUtil.getRegistryValueForSubKey(UnInstallUtil.RegistryClass.LocalMachine, DRIVER_REGISTRY_LOCATION, DRIVER_DELETE_FLAG_KEY).Length == 0)
                {
                    return false;
                }
                else
                {
                    Configuration.Log.write("Driver marked for delete ");
                }
            }
            return true;
        }

        public override bool isInstalled()
        {
            if (doesUpperFilter71AExist() || doesUpperFilter533Exist() || !isDriverServiceOk())
            {
                // In upgrade mode the driver is never reported as installed, so unInstall leaves
                // it in place and returns true.
                if (!Configuration.UpgradeMode()) return true;
            }
            return false;
        }

        public bool doesUpperFilter71AExist()
        {
            // Reads the multi-string UpperFilters value of the class key; the driver counts as
            // present when any entry matches its name.
            string[] upperFilter = UnInstallUtil.getMultiLineRegistryValueForSubKey(UnInstallUtil.RegistryClass.LocalMachine, DRIVER_UPPER_FILTER_71A, DRIVER_UPPER_SUBKEY);
            // Only this driver's own name counts; other filters (volsnap) are listed there too.
            if (Array.Exists(upperFilter, isDriverName))
            {
                return true;
            }
            return false;
        }

        public bool doesUpperFilter533Exist()
        {
            string[] upperFilter = UnInstallUtil.getMultiLineRegistryValueForSubKey(UnInstallUtil.RegistryClass.LocalMachine, DRIVER_UPPER_FILTER_533, DRIVER_UPPER_SUBKEY);
            if (Array.Exists(upperFilter, isDriverName))
            {
                return true;
            }
            return false;
        }

        private bool isDriverName(string filterName)
        {
            // The comparison is ordinal and case-insensitive: R1FLTR and r1fltr both match, but a
            // name that merely contains r1fltr does not.
            return filterName.Equals(DRIVER_NAME, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Writes back the class key's UpperFilters without this driver's name; the value itself
        /// is deleted only when no other name is left.
        /// </summary>
        private bool removeUpperFilter(string classKey)
        {
            string[] upperFilter = UnInstallUtil.getMultiLineRegistryValueForSubKey(UnInstallUtil.RegistryClass.LocalMachine, classKey, DRIVER_UPPER_SUBKEY);
            string[] remaining = Array.FindAll(upperFilter, name => !isDriverName(name));
            // Example: {volsnap, R1FLTR} leaves {volsnap}, which is written back; {r1fltr} alone
            // leaves nothing, so the value is deleted rather than written empty.
            if (remaining.Length == 0)
            {
                return UnInstallUtil.deleteRegistryValueOfSubKey(UnInstallUtil.RegistryClass.LocalMachine, classKey, DRIVER_UPPER_SUBKEY);
            }
            return UnInstallUtil.setMultiLineRegistryValueForSubKey(UnInstallUtil.RegistryClass.LocalMachine, classKey, DRIVER_UPPER_SUBKEY, remaining);
        }

        protected  bool removeUpperFilters()
        {
            bool returnValue = true;
            // Takes only this driver's entry out of UpperFilters. Both keys are tried even when
            // the first one fails.
            if (doesUpperFilter71AExist())
            {
                if (!removeUpperFilter(DRIVER_UPPER_FILTER_71A))
                {
                    MessageBox.Show("Upper filter{71A} could not be removed", "Error");
                    returnValue = false;

                }
            }
            if (doesUpperFilter533Exist())
            {
                if (!removeUpperFilter(DRIVER_UPPER_FILTER_533))
                {
                    MessageBox.Show("Upper filter{533} could not be removed", "Error");
                    returnValue = false;
                }
            }
            return returnValue;
        }
        public override  bool unInstall()
        {
            // Having nothing to remove also counts as success.
            if (!isInstalled())
            {
                return true;
            }

            // The || short-circuits, so if the service cannot be deleted the upper filters are not
            // touched.
            if (!UnInstallUtil.deleteService(DRIVER_NAME) || !removeUpperFilters())
            {
                return false;
            }
            return true;
        }
    }
}
