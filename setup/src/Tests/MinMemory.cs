using System;
using Microsoft.VisualBasic.Devices;

namespace setup.Tests{
    class MinMemory: SetupTest
    {
	public override string TestName()
	{
	    return "MIN_MEMORY";
	}

	/// <summary>
	/// Passes when the machine has at least the check's value in bytes of physical memory.
	/// </summary>
	public override void executeTest(PreTestData testData)
	{
		base.executeTest(testData);
		Configuration.Log.write("Checking physical memory");

		ulong needed;
		UInt64.TryParse(testData.testValue, out needed);
		ulong total = new ComputerInfo().TotalPhysicalMemory;
		this.Data = total.ToString();
		this.isPassed = total >= needed;
		this.Message = this.Data + " bytes of physical memory";
	}
    }
}
