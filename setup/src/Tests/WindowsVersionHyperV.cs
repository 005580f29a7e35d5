/*
 * Runs the WINDOWS_VERSION check unchanged under its own test name.
 */
using System;

namespace setup.Tests{
    class WindowsVersionHyperV: WindowsVersionCDP
    {
	public override string TestName()
	{
	    return "WINDOWS_VERSION_HYPERV";
	}
    }
}
