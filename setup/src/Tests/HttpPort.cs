using System;
using System.Collections;
using System.Net;
using System.Net.NetworkInformation;

namespace setup.Tests{
    class HttpPort: SetupTest
    {
	public override string TestName()
	{
	    return "HTTP_PORT";
	}

        /// <summary>
        /// Keys are the local port numbers (int) of every active TCP connection and listener on
        /// this machine; the value is the connection state.
        /// </summary>
        public Hashtable GetTcpConnections()
        {
            Hashtable ports = new Hashtable();
            IPGlobalProperties properties = IPGlobalProperties.GetIPGlobalProperties();
            foreach (TcpConnectionInformation c in properties.GetActiveTcpConnections())
            {
                ports[c.LocalEndPoint.Port] = c.State.ToString();
            }
            foreach (IPEndPoint listener in properties.GetActiveTcpListeners())
            {
                ports[listener.Port] = "Listen";
            }
            return ports;
        }

	/// <summary>
	/// Passes when nothing on this machine uses the port in the check's value.
	/// </summary>
	public override void executeTest(PreTestData testData)
	{
		base.executeTest(testData);
		Configuration.Log.write("Checking TCP port " + testData.testValue);

		int port;
		int.TryParse(testData.testValue, out port);
		this.Data = port.ToString();
		this.isPassed = !GetTcpConnections().ContainsKey(port);
		this.Message = "Port " + this.Data + (this.isPassed ? " is free" : " is in use");
	}
    }
}
