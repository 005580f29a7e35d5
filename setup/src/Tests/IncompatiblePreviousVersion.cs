using System;
using setup.UninstallPreviousVersions;

namespace setup.Tests{
    class IncompatiblePreviousVersion: SetupTest
    {
	public override string TestName()
	{
	    return "INCOMPATIBLE_VERSION_CHECK";
	}

	/// <summary>
	/// The value is a comma list of removal actions, the same list that UninstallPreviousVersion
	/// later runs. The check fails when any action finds its old version installed; unknown
	/// actions find nothing.
	/// </summary>
	public override void executeTest(PreTestData testData)
	{
		base.executeTest(testData);
		Configuration.Log.write("Checking for incompatible versions");

		this.Data = "";
		foreach (string action in testData.testValue.Split(','))
		{
			if (action == "CDP_AGENT_2X" && new UnInstallVersion2x().isInstalled())
			{
				this.Data += action + " ";
			}
		}
		this.isPassed = this.Data.Length == 0;
		this.Message = this.isPassed ? "None found" : "Found " + this.Data;
	}
    }
}
