using System;

namespace setup.Tests{
    class HyperVClient: HyperVCheck
    {
	public override string TestName()
	{
	    return "HYPERV_CLIENT";
	}

	/// <summary>
	/// Only detects: the variable records whether the guest key exists, and the check always
	/// passes.
	/// </summary>
	public override void executeTest(PreTestData testData)
	{
		base.executeTest(testData);
		this.isPassed = true;
	}
    }
}
