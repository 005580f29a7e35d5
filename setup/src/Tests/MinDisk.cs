using System;
using System.IO;

namespace setup.Tests{
    class MinDisk: SetupTest
    {
	public override string TestName()
	{
	    return "MIN_DISK";
	}

	/// <summary>
	/// Passes when the drive that holds INSTALLDIR has at least the check's value in free bytes.
	/// </summary>
	public override void executeTest(PreTestData testData)
	{
		base.executeTest(testData);
		string root = Path.GetPathRoot(Path.GetFullPath(Configuration.InstallerConfiguration.Get("INSTALLDIR")));
		Configuration.Log.write("Checking free disk space on " + root);

		long needed;
		Int64.TryParse(testData.testValue, out needed);
		long free = new DriveInfo(root).AvailableFreeSpace;
		this.Data = free.ToString();
		this.isPassed = free >= needed;
		this.Message = this.Data + " bytes free on " + root;
	}
    }
}
