using System;

namespace setup.Tests{
    class WindowsVersionCDP: SetupTest
    {
	public override string TestName()
	{
	    return "WINDOWS_VERSION";
	}

	/// <summary>
	/// Passes when the OS version is at least the version written in the check's value, as
	/// shown ("6.1"), since size parsing turns a version number into 0.
	/// </summary>
	public override void executeTest(PreTestData testData)
	{
		base.executeTest(testData);
		Configuration.Log.write("Checking windows version");

		Version os = Environment.OSVersion.Version;
		this.Data = os.ToString();
		this.isPassed = os >= new Version(testData.testValueDisplay);
		this.Message = "Windows version " + this.Data;
	}
    }
}
