using System;
using Microsoft.Win32;
using setup.Support;

namespace setup.Tests{
    class DriverStatus: SetupTest
    {
	public override string TestName()
	{
	    return "DRIVER_STATUS";
	}

	/// <summary>
	/// Passes when the registry value in the check's value is absent: a driver marked for
	/// deletion is only gone after a restart.
	/// </summary>
	public override void executeTest(PreTestData testData)
	{
		base.executeTest(testData);
		Configuration.Log.write("Checking driver status");

		RegistryData reg = RegistryFunctions.parseRegistryString(testData.testValue);
		object flag = null;
		using (RegistryKey key = RegistryFunctions.getRegistryKeyOnValue(reg.Class).OpenSubKey(reg.Key))
		{
			if (key != null) flag = key.GetValue(reg.Value);
		}
		this.isPassed = flag == null;
		this.Data = this.isPassed ? "" : flag.ToString();
		this.Message = this.isPassed ? "No restart pending" : "A restart is pending";
	}
    }
}
