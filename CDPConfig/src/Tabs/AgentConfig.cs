/*
 * Reads and writes the agent's port and debug flag in agent.conf through ConfFile.
 */
using System;

namespace CDPConfig.Tabs
{
    /// <summary>
    /// The agent's port and debug flag in agent.conf. The setters return 0 on success.
    /// </summary>
    public class AgentConfig
    {
        public static IntPtr getCurrentAgentPort()
        {
            // A missing line gives IntPtr.Zero; the pointer stays valid only until the next
            // returned string replaces it.
            return Utility.returnString(ConfFile.getValue(Utility.agentConfFile(), "agent.port"));
        }

        public static bool getCurrentAgentDebugMode()
        {
            // Only the exact value "1" means on; a missing line or an unreadable file reads as
            // off.
            return ConfFile.getValue(Utility.agentConfFile(), "agent.debug") == "1";
        }

        public static int setAgentPort(string port)
        {
            return ConfFile.setValue(Utility.agentConfFile(), "agent.port", port);
        }

        public static int setAgentDebug(bool debug)
        {
            return ConfFile.setValue(Utility.agentConfFile(), "agent.debug", debug ? "1" : "0");
        }
    }
}
