/*
 * Holds one instance of each pre-install test and finds a test by the name that its TestName
 * method reports.
 */
using System;
using setup.Tests;
using System.Collections;

namespace setup
{
    public class PreTestRegistry
    {
        private ArrayList TestItems;

        public PreTestRegistry()
        {
            TestItems = new ArrayList();
            InitializeTestRegistry();
        }



        /// <summary>
        /// The constructor calls this. Calling it again adds a second set of instances, but lookups
        /// still return the first instance registered under each name.
        /// </summary>
        public void InitializeTestRegistry()
        {
            TestItems.Add(new Tests.HttpPort());
            TestItems.Add(new MinDisk());
            TestItems.Add(new MinMemory());
            TestItems.Add(new Architecture());
            TestItems.Add(new UpgradeDetection());
            TestItems.Add(new IncompatiblePreviousVersion());
            TestItems.Add(new HyperVCheck());
            TestItems.Add(new WindowsVersionCDP());
            TestItems.Add(new WindowsVersionHyperV());
            TestItems.Add(new DriverStatus());
            TestItems.Add(new WindowsVersionWarnXP());
            TestItems.Add(new HyperVClient());
        }

        /// <summary>
        /// Searches the list in registration order and returns the first instance whose name
        /// matches exactly, case included.
        /// </summary>
        public Tests.SetupTest getTest(string name)
        {
            foreach (SetupTest item in TestItems)
            {
                if (item.TestName() == name)
                {
                    return item;
                }
            }
            // An unknown name throws instead of returning null, so callers never receive a missing
            // test.
            throw new Exception("Test '" + name + "' not found");

        }
    }
}
