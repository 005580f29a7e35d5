using System;

namespace setup.Tests{
    class WindowsVersionWarnXP: SetupTest
    {
	public override string TestName()
	{
	    return "WINDOWS_XP";
	}

	/// <summary>
	/// Fails when the OS major.minor equals the check's value as shown ("5.1").
	/// </summary>
	public override void executeTest(PreTestData testData)
	{
		base.executeTest(testData);
		Configuration.Log.write("Checking for windows XP");

		Version os = Environment.OSVersion.Version;
		this.Data = os.Major + "." + os.Minor;
		this.isPassed = this.Data != testData.testValueDisplay;
		this.Message = "Windows version " + this.Data;
	}
    }
}
