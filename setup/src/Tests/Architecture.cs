/*
 * Reports whether the process runs as 32-bit or 64-bit and stores that in the installer
 * configuration.
 */
using System;

namespace setup.Tests{
    class Architecture: SetupTest
    {
	public override string TestName()
	{
	    return "ARCH";
	}

        public string GetArchitecture()
        {
            // Pointer size follows the process, not the OS, so a 32-bit process on 64-bit Windows
            // reports "x86".
            if(IntPtr.Size == 4)
	    {
		return "x86";
	       
	    }
	    else
	    {
		return "x86_64";
	    }
        }


	public override void executeTest(PreTestData testData)
	{
		base.executeTest(testData);
		this.isPassed = true;
		Configuration.Log.write("Checking windows architecture");

		this.Data = GetArchitecture();


		// The result goes under the key named by the test's variable attribute, and the check
		// itself never fails.
		Configuration.InstallerConfiguration.Set(testData.variable, this.Data);
	}
    }
}
