using System;

namespace CDPConfig.Tabs
{
    /// <summary>
    /// The server's sign-in user name and password in server.conf.
    /// </summary>
    public class CredentialsInterface
    {
        /// <summary>
        /// 0 when both are written; otherwise the code of the write that failed.
        /// </summary>
        public static int setUserNamePassword(string userName, string password)
        {
            int result = ConfFile.setValue(Utility.serverConfFile(), "server.username", userName);
            if (result != 0)
                return result;
            return ConfFile.setValue(Utility.serverConfFile(), "server.password", password);
        }
    }
}
