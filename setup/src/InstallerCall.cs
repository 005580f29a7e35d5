/*
 * Holds a list of installer entries and runs each one as an external process. RunInstallers walks
 * the list and passes each entry's filename to RunInstall, which finds the matching entry and
 * hands it to ExecuteInstall. ExecuteInstall skips entries whose architecture differs from the
 * ARCH setting and resolves a wildcard filename to a single file. It then builds the command line
 * from configuration values and, when launching is enabled, waits for the process to exit.
 */
namespace setup {
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Resources;
    using setup.Support;

    internal class InstallerCall {
        /// <summary>
        /// The foreach loops below cast each item to InstallerCallData, so an item of any other
        /// type throws InvalidCastException there.
        /// </summary>
        private ArrayList _installerData;        

        public ArrayList InstallerData {
            get {
                return this._installerData;
            }
            set {
                this._installerData = value;
            }
        }

        public InstallerCall() {
            this._installerData = new ArrayList();
        }

        /// <summary>
        /// Only the first path that FileGlob returns is used and any other matches are ignored; no
        /// match throws, so this never returns an empty result.
        /// </summary>
        private string ResolveWildcard(string name) {
            Configuration.Log.write("Resolving wildcard: " + name);
            string[] files = FileGlob.GetFiles(name);

            if (files.Length == 0) {
                throw new Exception("No files matched wildcard '" + name + "'");
            }

            return files[0];
        }

        private void ExecuteInstall(InstallerCallData data) {
            string installer = "";
            string arguments = "";
            try {

                // This is an exact string comparison, and the early return is silent, so
                // RunInstall and RunInstallers carry on as if the entry had run.
                if (data.Arch != Configuration.InstallerConfiguration.Get("ARCH")) {
                    Configuration.Log.write("Not launching "+data.Filename+" because its architecture doesnt match the host os ");
                    return;
                }

                if (data.Filename.Contains("*")) {
                    installer = this.ResolveWildcard(data.Filename);
                }
                else {
                    installer = data.Filename;
                }
                Configuration.Log.write("Program name: " + installer);
                

                // If none were resolved, then quit.
                if (installer.Length < 1) {
                    throw new Exception("Unable to establish installer filename");
                }
                

                // Each key is the switch text and its first value names a configuration setting.
                // For example, key "/S=" with value "DIR", where DIR is C:\App, appends
                // /S="C:\App" followed by a space; any further values under the same key are
                // ignored.
                int Idx;
                for (Idx = 0;Idx < data.CommandLineArguments.Count;Idx++) {
                    string argname = data.CommandLineArguments.GetKey(Idx);
                    string[] argvalues = data.CommandLineArguments.GetValues(Idx);
                    string variablevalue = Configuration.InstallerConfiguration.Get(argvalues[0]);
                    // Only the "/D=" switch is written without quotes, so DIR as above gives
                    // /D=C:\App.
                    if (data.CommandLineArguments.GetKey(Idx) != "/D=") {
                        arguments += argname + "\"" + variablevalue + "\" ";
                    }
                    else {
                        arguments += argname + variablevalue + " ";                        
                    }
                }


                Configuration.Log.write("Executing: " + installer + " " + arguments);
                // The process is started only when LAUNCH_INSTALLER is "yes".
                // The call waits for it to exit, and its exit code is logged, not checked.
                if (Configuration.InstallerConfiguration.Get("LAUNCH_INSTALLER") == "yes") {
                    using (Process process = Process.Start(installer, arguments)) {
                        process.WaitForExit();
                        Configuration.Log.write("Exit code: " + process.ExitCode);              
                    }
                }
            } catch {
                throw;
            }
        }
        
        /// <summary>
        /// Matching is exact and case-sensitive on Filename, and only the first matching entry
        /// runs.
        /// </summary>
        public void RunInstall(string name) {
            foreach (InstallerCallData data in this.InstallerData) {
                if (data.Filename == name) {
                    this.ExecuteInstall(data);
                    return;
                }
            }
            throw new Exception("Unable to find install package '"+name+"'");
        }

        /// <summary>
        /// Entries are run in list order, and the first exception stops the rest. Two entries that
        /// share a Filename both resolve to the first of them, so that entry runs twice.
        /// </summary>
        public void RunInstallers() {
            if (this.InstallerData.Count < 1) {
                throw new Exception("No install packages configured");
            }
            try {
                foreach (InstallerCallData data in this.InstallerData) {
                    this.RunInstall(data.Filename);
                }
            }
            catch {
                throw;
            }
        }
    }
}
