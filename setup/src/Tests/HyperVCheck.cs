using System;
using Microsoft.Win32;
using setup.Support;

namespace setup.Tests{
    class HyperVCheck: SetupTest
    {
	public override string TestName()
	{
	    return "HYPERV";
	}

	/// <summary>
	/// Passes when the registry key in the check's value exists; the check's variable gets
	/// TRUE or FALSE.
	/// </summary>
	public override void executeTest(PreTestData testData)
	{
		base.executeTest(testData);
		Configuration.Log.write("Checking registry key " + testData.testValue);

		RegistryData reg = RegistryFunctions.parseRegistryString(testData.testValue);
		using (RegistryKey key = RegistryFunctions.getRegistryKeyOnValue(reg.Class).OpenSubKey(reg.Key))
		{
			this.isPassed = key != null;
		}
		this.Data = this.isPassed ? "TRUE" : "FALSE";
		this.Message = reg.Key + (this.isPassed ? " found" : " not found");
		Configuration.InstallerConfiguration.Set(testData.variable, this.Data);
	}
    }
}
