/*
 * Holds one installer entry: the file to run, which may contain a * wildcard, the architecture it
 * targets, and the command-line switches to pass. In CommandLineArguments, each key is the literal
 * switch text and its first value names the configuration setting whose value follows it. The
 * constructor starts with an empty argument collection, so an entry with no switches needs no
 * extra setup.
 */
namespace setup {
    using System.Collections.Specialized;

    internal class InstallerCallData {
        private string _FileName;
        private string _InstallerVariable;
        private string _Arch;
        private NameValueCollection _CommandLineArguments;
        
        public string Filename {
            get {
                return this._FileName;
            }
            set {
                this._FileName = value;
            }
        }
        public string InstallerVariable {
            get {
                return this._InstallerVariable;
            }
            set {
                this._InstallerVariable = value;
            }
        }
        public string Arch {
            get {
                return this._Arch;
            }
            set {
                this._Arch = value;
            }
        }
        public NameValueCollection CommandLineArguments {
            get {
                return this._CommandLineArguments;
            }
            set {
                this._CommandLineArguments = value;
            }
        }

        public InstallerCallData() {
            this.CommandLineArguments = new NameValueCollection();
        } 
    }
}
