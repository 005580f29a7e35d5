/*
 * Creates one instance of each setup form and files it in a hashtable under the key its XmlName
 * returns, so screen keys read from the setup XML can be turned into form objects. Init must run
 * before getNextDialog, since the table is only created there.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace setup
{
    static class DialogRegistry
    {
        static System.Collections.Hashtable DialogHash;

        public static License license;
        public static PreInstallCheck preinstall;
        public static ProgramPath programPath;
        public static StartForm startform;
        public static ChooseUser chooseuser;
        public static Finish finish;
        public static HttpPort httpport;
        public static ServerUserName serverusername;
        public static SetupComplete setupcomplete;
        public static UninstallPreviousVersion uninstallPreviousVersion;

        public static void Init()
        {
            // Calling Init again replaces the table and every form instance held in the fields
            // above.
            DialogHash = new Hashtable();

            license = new License();
            // Hashtable.Add throws on a duplicate key, so two forms returning the same XmlName
            // would stop Init.
            DialogHash.Add(license.XmlName(), license);

            preinstall = new PreInstallCheck();
            DialogHash.Add(preinstall.XmlName(), preinstall);

            programPath = new ProgramPath();
            DialogHash.Add(programPath.XmlName(), programPath);

            startform = new StartForm();
            DialogHash.Add(startform.XmlName(), startform);

            chooseuser = new ChooseUser();
            DialogHash.Add(chooseuser.XmlName(), chooseuser);

            finish = new Finish();
            DialogHash.Add(finish.XmlName(), finish);

            httpport = new HttpPort();
            DialogHash.Add(httpport.XmlName(), httpport);

            serverusername = new ServerUserName();
            DialogHash.Add(serverusername.XmlName(), serverusername);

            setupcomplete = new SetupComplete();
            DialogHash.Add(setupcomplete.XmlName(), setupcomplete);

            uninstallPreviousVersion = new UninstallPreviousVersion();
            DialogHash.Add(uninstallPreviousVersion.XmlName(), uninstallPreviousVersion);
        }

        public static Form getNextDialog(string ident)
        {
                if (ident == null)
                {
                        throw new Exception("getNextDialogKey cannot be null");
                }
			
                // An ident with no registered form returns null rather than throwing, and the
                // forms use that null to disable their Next or Previous buttons.
                return (Form)DialogHash[ident];
        }
    }
}
