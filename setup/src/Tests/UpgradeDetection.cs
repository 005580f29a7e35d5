using System;
using Microsoft.Win32;
using setup.Support;

namespace setup.Tests{
    class UpgradeDetection: SetupTest
    {
	public override string TestName()
	{
	    return "UPGRADE";
	}

	/// <summary>
	/// Always passes. The check's value names the registry value that holds the installed
	/// server's folder; when it is there, the check's variable is set to TRUE and INSTALLDIR to
	/// that folder, otherwise the variable is FALSE.
	/// </summary>
	public override void executeTest(PreTestData testData)
	{
		base.executeTest(testData);
		this.isPassed = true;
		Configuration.Log.write("Checking for an installed version");

		RegistryData reg = RegistryFunctions.parseRegistryString(testData.testValue);
		object folder = null;
		using (RegistryKey key = RegistryFunctions.getRegistryKeyOnValue(reg.Class).OpenSubKey(reg.Key))
		{
			if (key != null) folder = key.GetValue(reg.Value);
		}

		if (folder != null && folder.ToString().Length > 0)
		{
			this.Data = "TRUE";
			Configuration.InstallerConfiguration.Set("INSTALLDIR", folder.ToString());
			this.Message = "Installed in " + folder;
		}
		else
		{
			this.Data = "FALSE";
			this.Message = "No installed version";
		}
		Configuration.InstallerConfiguration.Set(testData.variable, this.Data);
	}
    }
}
