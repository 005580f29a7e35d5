/*
 * Defines an exception type that holds no data of its own; each of its four constructors has an
 * empty body and passes nothing to Exception.
 */
using System;
using System.Windows.Forms;
using setup.Support;

namespace setup
{
    class InstallerExitException : Exception
    {
        public InstallerExitException()
        {
        }

        public InstallerExitException(string message)
        {
        }

        public InstallerExitException(string message, Exception inner)
        {
        }

        protected InstallerExitException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
        {
        }
    }
}
