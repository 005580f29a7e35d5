/*
 * Runs a Windows Forms settings window for a server service and an agent service. On Load it finds
 * a working directory, opens a log, and loads CDPConfigUtility.xml into the shared Configure
 * store. It then labels each control from the key that equals its Name, removes tabs the XML does
 * not mark as shown, and fills each tab from native helpers in Tabs. Each tab keeps _INIT
 * snapshots of the last loaded or applied values: Apply writes through the helpers and moves the
 * snapshot, while Cancel or Reset restores from it. Restarts use ServiceController, the server's
 * run-as account uses WMI Win32_Service, and the heap slider reads and saves through ServerMemory.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.IO;
using System.ServiceProcess;
using System.Diagnostics;
using System.Management;
using Microsoft.Win32;
using CDPConfig.Tabs;

using System.Xml;

namespace CDPConfig
{
    /// <summary>
    /// The main settings form. Its visible tabs come from CDPConfigUtility.xml, and each control's
    /// text is the label whose key is the control's Name.
    /// </summary>
    public class cdpConfigUtil : System.Windows.Forms.Form
    {
        public string Language;
        /// <summary>
        /// Set once in the Load handler to the server's directory, else the agent's, else "."; the
        /// log path and the first XML search path are built on it.
        /// </summary>
        public string CDPWorkingDirectory;
        /// <summary>
        /// Taken in AgentConfigConfigure and again after both agent writes succeed;
        /// AgentConfig_CancelButton_Click writes it back to the spin box.
        /// </summary>
        public decimal AgentPort_INIT;
        /// <summary>
        /// The _INIT fields hold the last loaded or applied values; the Cancel and Reset buttons
        /// restore the controls to them.
        /// </summary>
        public decimal ServerHTTPPort_INIT;
        public decimal ServerHTTPSPort_INIT;
        /// <summary>
        /// Filled at the end of getServerAuth from the username box and moved by a successful
        /// Update. After a specific-account update it holds the name with any ".\" prefix that
        /// Update added.
        /// </summary>
        public string ServerAccount_INIT;
        public bool AgentDebugMode_INIT;
        public bool ChangesMade;
        private string[] HeapSize_parsedmessageString = new string[6];
        public static double HeapSize_Custom_Percent = 0;
        /// <summary>
        /// Set by HeapsizeConfigure from the label key "CDP_EDITION". readDefaultHeapSize and
        /// configureTrackbar call Equals on it, so they must run after that assignment or they
        /// throw on null.
        /// </summary>
        private string cdp_Edition;
        /// <summary>
        /// Shares its unit with the trackbar, which is labelled in "mb", and is compared against
        /// 1024, 4096 and 32768.
        /// </summary>
        private ulong MaxAvailableMemory;
        /// <summary>
        /// Holds 256 or 512, in the trackbar's unit. It is written by readDefaultHeapSize and read
        /// by the Default button, and it stays 0 when memory is above 32768 and the heap controls
        /// are hidden.
        /// </summary>
        private ulong DefaultHeapSize;
        #region Windows Form Stuff
        /// <summary>
        /// Starts with all five pages; ConfigureTabs removes those whose Name has no SHOW_ entry,
        /// but the removed pages and their controls still exist as fields.
        /// </summary>
        private System.Windows.Forms.TabControl TabForm;
        private System.Windows.Forms.TabPage Credentials;
        private System.Windows.Forms.TabPage ServerPorts;
        private System.Windows.Forms.TabPage AgentConfig;
        private System.Windows.Forms.TabPage AgentAuth;
        private System.Windows.Forms.MenuStrip MenuStrip;
        private System.Windows.Forms.ToolStripMenuItem File_Menu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem File_Exit;
        private System.Windows.Forms.ToolStripMenuItem Help_Menu;
        private System.Windows.Forms.ToolStripMenuItem Help_Help;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem Help_About;
        private System.Windows.Forms.ToolStripMenuItem Help_Support;
        private System.Windows.Forms.Label CredentialsPassword2Label;
        private System.Windows.Forms.Label CredentialsPassword1Label;
        private System.Windows.Forms.Label CredentialsUserLabel;
        private System.Windows.Forms.TextBox CredentialsPassword2;
        private System.Windows.Forms.TextBox CredentialsPassword1;
        private System.Windows.Forms.TextBox CredentialsUserEdit;
        private System.Windows.Forms.Button CredentialsApplyButton;
        private System.Windows.Forms.ToolStripMenuItem Services_Menu;
        private System.Windows.Forms.ToolStripMenuItem Services_RestartServer;
        private System.Windows.Forms.ToolStripMenuItem Services_RestartAgent;
        private System.Windows.Forms.Button CredentialsResetButton;
        private System.Windows.Forms.Button ServerPorts_CancelButton;
        private System.Windows.Forms.Button ServerPorts_ApplyButton;
        private System.Windows.Forms.Label ServerPortsHTTPSLabel;
        private System.Windows.Forms.Label ServerPortsHTTPLabel;
        private System.Windows.Forms.Button AgentConfig_CancelButton;
        private System.Windows.Forms.Button AgentConfig_ApplyButton;
        private System.Windows.Forms.Label AgentConfig_PortLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private ToolStripProgressBar OperationProgress;
        private ToolStripStatusLabel StatusLabel;
        private ToolStripProgressBar toolStripProgressBar2;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private NumericUpDown spinServerPorts_HTTPSEdit;
        private NumericUpDown spinServerPorts_HTTPEdit;
        private NumericUpDown spinAgentConfig_PortEdit;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private GroupBox groupBox4;
        private GroupBox groupBox6;
        private Label Credentials_Explanation_LABEL;
        private Label ServerPorts_Explanation_LABEL;
        private Label AgentConfig_Explanation_LABEL;
        private CheckBox agentDebug_checkbox;
        private Label AgentDebug_Label;
        private Label InstalledKeys_LABEL;
        private ListBox InstalledKeys_LISTBOX;
        private Button DeleteServerButton;
        private Button AddServerButton;
        private Label AgentAuthDescription_LABEL;
        private Button AgentAuthManually_BUTTON;
        private GroupBox groupBox7;
        private GroupBox groupBox8;
        private TextBox textBoxPassword;
        private TextBox textBoxUsername;
        private GroupBox groupBox9;
        private RadioButton Server_SystemAccount;
        private RadioButton Server_SpecificAccount;
        private Label Server_RunAs;
        private Label Server_Password;
        private Label Server_Account;
        private Button ServerAccount_UpdateButton;
        private Button ServerAccount_ResetButton;
        private TabPage HeapSize_TAB;
        private Label HeapSize_Set_Heap_Size_LABEL;
        private GroupBox groupBox11;
        private Button HeapSize_Default_BUTTON;
        private Button HeapSize_Apply_BUTTON;
        private GroupBox groupBox5;
        private TrackBar HeapSetting_TRACKBAR;
        private Label HeapSetting_Min_LABEL;
        private Label HeapSetting_Max_LABEL;
        private TextBox HeapSetting_TEXTBOX;
        private Label HeapSize_SizeDescription_LABEL;
        private CheckBox DisableHTTPS;
        private CheckBox DisableHTTP;
        private Button closeUtility;
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
        public cdpConfigUtil()
        {
            // Creates the controls and wires their handlers; nothing is read from the XML, the
            // registry or the native helpers until the Load event.
            InitializeComponent();
        }

        /// <summary>
        /// The title, tabs and menu are set in this order. Any exception reaches the Load handler,
        /// which ends the program.
        /// </summary>
        private void ConfigureControls()
        {
            FormConfigure();
            // Most of start-up's native reads happen inside ConfigureTabs, because it fills each
            // tab's values as well as its labels.
            ConfigureTabs();
            ConfigureMenu();
        }

        /// <summary>
        /// The first existing file wins, in this order. The last two paths are relative to the
        /// current directory. When none exists the exception ends start-up through the Load
        /// handler.
        /// </summary>
        private string whichXMLFile()
        {
            string filename;
            // When the Load handler fell back to ".", this path is ".\conf\CDPConfigUtility.xml",
            // relative to the current directory like the next two.
            filename = CDPWorkingDirectory + @"\conf\CDPConfigUtility.xml";
            if (File.Exists(filename))
                return filename;
            // Checked second, so a copy under the working directory's conf folder takes priority
            // over one in the parent folder.
            filename = @"..\conf\CDPConfigUtility.xml";
            if (File.Exists(filename))
                return filename;
            filename = @".\CDPConfigUtility.xml";
            if (File.Exists(filename))
                return filename;
            // The message appears after "Could not initialize: " in the Load handler's dialog.
            throw new Exception("Configuration File 'CDPConfigUtility.xml' could not be found");
        }
        /// <summary>
        /// The working directory is the server's first, then the agent's, then falls back to the
        /// current directory. The XML must be loaded before ConfigureControls because every label
        /// comes from it. On failure Application.Exit only starts shutdown; the service checks
        /// after the catch still run.
        /// </summary>
        private void cdpConfigUtil_Load(object sender, EventArgs e)
        {
            try
            {
                // convertPtrToString turns the native result into a string; a null string is the
                // only signal that no directory was found.
                CDPWorkingDirectory = Tabs.Utility.convertPtrToString(Tabs.Utility.getCDPWorkingDir(Tabs.Utility.SERVER));
				if(CDPWorkingDirectory == null)
					CDPWorkingDirectory = Tabs.Utility.convertPtrToString(Tabs.Utility.getCDPWorkingDir(Tabs.Utility.AGENT));
                // After both lookups fail, "." makes the log and XML paths relative to the current
                // directory.
                if (CDPWorkingDirectory == null)
                    CDPWorkingDirectory = ".";
                // Debug mode is switched on for every start, before the log file under the working
                // directory's log folder is opened.
                Tabs.Utility.setDebugMode(1);
                Tabs.Utility.initializeOutputLogFile(CDPWorkingDirectory + @"\log\CDPConfig.log");
                // Configuration is shared state on Configure; ConfigureTabs reads the UI element
                // from this same document later in start-up.
                Configure.Configuration = new XmlDocument();
                Configure.Configuration.Load(whichXMLFile());
                // The label table is always loaded in English here; the Language field is not
                // consulted.
                Configure.LoadLanguage("English");
                // Runs only after the XML and labels are loaded, because every Text it sets comes
                // from getLabelFromKey.
                ConfigureControls();
            }
            catch (Exception loadException)
            {
                // Any failure in the steps above, including a missing XML file or a bad port
                // value, lands here.
                MessageBox.Show("Could not initialize: " + loadException.Message, "Error");
                // Exit only posts the shutdown, so execution continues to the service checks below
                // before the form closes.
                Application.Exit();
            }
            // ServerInstalled also fills the run-as account controls, so it has to run after the
            // tabs are configured.
            if (!ServerInstalled())
                Services_RestartServer.Enabled = false;
            // AgentInstalled touches no controls; it only decides whether the agent restart item
            // stays enabled.
            if (!AgentInstalled())
                Services_RestartAgent.Enabled = false;
        }

        /// <summary>
        /// The dialog is modeless, so each click opens another instance.
        /// </summary>
        private void Help_About_Click(object sender, System.EventArgs e)
        {
            CDPConfigAbout aboutDialog = new CDPConfigAbout();
            aboutDialog.Show();
        }
        private void File_Exit_Click(object sender, System.EventArgs e)
        {
            // Closes every open form of the application, including any About dialogs opened from
            // the Help menu.
            Application.Exit();
        }
        private void Services_Menu_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Stops and then starts "cdpserver", waiting up to 30 s for each status. A timeout or
        /// failure reaches the catch and shows the error text. The cursor is reset on both paths.
        /// </summary>
        private void Services_RestartServer_Click(object sender, EventArgs e)
        {
            // Both the warning and its title come from the label table; any answer other than OK,
            // including closing the box, leaves the service untouched.
            DialogResult warningDialogResult = System.Windows.Forms.MessageBox.Show(Configure.getLabelFromKey("RESTART_SERVICE_WARNING"), Configure.getLabelFromKey("RESTART_SERVICE_TITLE"), MessageBoxButtons.OKCancel);
            if (warningDialogResult != DialogResult.OK)
                return;
            try
            {
                // The wait cursor is set inside the try so that the reset after the catch covers
                // both the success and the error paths.
                Cursor = Cursors.WaitCursor;				
                // The service name must match the one used in ServerInstalled, getServerAuth and
                // ServerAccount_UpdateButton_Click.
                ServiceController serverService = new ServiceController("cdpserver");
				// 30000 ms is 30 seconds, applied separately to the stop wait and the start wait,
				// so a restart can block the UI thread for up to a minute.
				TimeSpan timeout = TimeSpan.FromMilliseconds(30000);
				
				// Stop throws InvalidOperationException when the service cannot be stopped, for
				// example when it is not running; that goes to the catch below and Start is not
				// attempted on this path.
				serverService.Stop();
				serverService.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
				serverService.Start();
				serverService.WaitForStatus(ServiceControllerStatus.Running, timeout);
                // Reached only after WaitForStatus saw Running within the timeout.
                MessageBox.Show(Configure.getLabelFromKey("SERVER_RESTART_SUCCESS"));
            }
            catch (Exception restartException)
            {
                // The error label is followed directly by the exception's message.
                MessageBox.Show(Configure.getLabelFromKey("SERVER_RESTART_ERROR") + restartException.Message);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Restarts the "cdp" service with a 30 s wait per step. Only InvalidOperationException
        /// falls back here. A timeout from WaitForStatus is a
        /// System.ServiceProcess.TimeoutException, so it reaches the outer catch.
        /// </summary>
        private void Services_RestartAgent_Click(object sender, EventArgs e)
        {
            DialogResult warningDialogResult = System.Windows.Forms.MessageBox.Show(Configure.getLabelFromKey("RESTART_SERVICE_WARNING"), Configure.getLabelFromKey("RESTART_SERVICE_TITLE"), MessageBoxButtons.OKCancel);
            if (warningDialogResult != DialogResult.OK)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                // The name "cdp" must match AgentInstalled and the process name passed to
                // killProcessByName below.
                ServiceController agentService = new ServiceController("cdp");
 				TimeSpan timeout = TimeSpan.FromMilliseconds(30000);
                
                try
                {
                    // Stop and its wait share one try, so an InvalidOperationException from either
                    // call sends control to the process-kill fallback.
                    agentService.Stop();
                    agentService.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                }
                catch(System.InvalidOperationException){
                    // If Stop cannot be issued, processes named "cdp" are killed so that Start
                    // below begins from a stopped service.
                    if(!killProcessByName("cdp")){
                         // The cursor is reset before returning because this return skips the
                         // reset at the end of the method.
                         Cursor = Cursors.Default;
                         MessageBox.Show(Configure.getLabelFromKey("AGENT_TIMEOUT_ERROR"));
                         return;
                    }
                }
                try{
                    // Start is reached either after a clean stop or after the agent processes were
                    // killed.
                    agentService.Start();
                    agentService.WaitForStatus(ServiceControllerStatus.Running, timeout);
                }catch(System.InvalidOperationException){
                    // A Start that throws is still accepted when the service already reports
                    // StartPending or Running.
                    if(!agentService.Status.Equals(ServiceControllerStatus.StartPending) && 
                       !agentService.Status.Equals(ServiceControllerStatus.Running)){
                        Cursor = Cursors.Default;
                        MessageBox.Show(Configure.getLabelFromKey("AGENT_TIMEOUT_ERROR"));       
                        return;
                   }
                }
                // Shown after a clean start or after an accepted StartPending or Running status.
                MessageBox.Show(Configure.getLabelFromKey("AGENT_RESTART_SUCCESS"));
            }
            catch (Exception restartException)
            {
                // Catches everything the inner handlers let through, including the
                // TimeoutException from either wait.
                MessageBox.Show(Configure.getLabelFromKey("AGENT_RESTART_ERROR") + restartException.Message);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns true when the name is empty or no process matches. It returns false at the first
        /// process that cannot be killed, leaving any later ones running. A process that has
        /// already exited counts as killed. WaitForExit has no timeout, so the UI thread blocks
        /// until each process ends.
        /// </summary>
        public static bool killProcessByName(string procName){
           // A null name throws here, before any process lookup.
           if(procName.Length == 0)
              return true;
           // The lookup runs on the local machine by process name; an empty array skips the loop
           // and the method returns true.
           Process[] proc_array = Process.GetProcessesByName(procName);
           foreach(Process p in proc_array){
              try{
                 // Kill only requests termination, so WaitForExit follows to make sure the process
                 // is gone before the caller starts the service again.
                 p.Kill();
                 p.WaitForExit();   
              }catch(Win32Exception){
                 // A process that cannot be terminated, for example for lack of rights, stops the
                 // loop and reports failure to the caller.
                 return false;
              }catch(InvalidOperationException){
                 // process already dead
              }catch(NotSupportedException){
                 return false;
              }
           }
           return true;          
        }
        
        
        /// <summary>
        /// All three fields must be non-empty and the passwords equal before setUserNamePassword is
        /// called, and 0 is treated as success.
        /// </summary>
        private void CredentialsApplyButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only length is tested, so a field that holds just spaces counts as filled.
                if (CredentialsPassword1.Text.Length < 1 || CredentialsPassword2.Text.Length < 1 || CredentialsUserEdit.Text.Length < 1)
                {
                    MessageBox.Show(Configure.getLabelFromKey("Empty_Fields_ERROR"), Configure.getLabelFromKey("MessageBox_ERROR"));
                    return;
                }
                // The two passwords are compared exactly and case-sensitively; no trimming
                // happens.
                if (CredentialsPassword1.Text != CredentialsPassword2.Text)
                {
                    MessageBox.Show(Configure.getLabelFromKey("Passwords_Dont_Match_ERROR"), Configure.getLabelFromKey("MessageBox_ERROR"));
                    return;
                }
                Cursor = Cursors.WaitCursor;
                // The user name and first password are passed as typed; the second password only
                // serves the equality check above.
                int result = CredentialsInterface.setUserNamePassword(CredentialsUserEdit.Text, CredentialsPassword1.Text);
                if (result != 0)
                {
                    Cursor = Cursors.Default;
                    // This text is fixed in English rather than taken from the label table, and
                    // the fields are kept so the user can retry.
                    System.Windows.Forms.MessageBox.Show("Error writing configuration file");
                    return;
                }

                Cursor = Cursors.Default;
                MessageBox.Show(Configure.getLabelFromKey("SET_CREDENTIALS_SUCCESS"));
                // Clearing the fields lets the check below keep Apply disabled until new input
                // arrives.
                CredentialsApplyButton.Enabled = false;
                this.CredentialsPassword1.Text = "";
                this.CredentialsPassword2.Text = "";
                this.CredentialsUserEdit.Text = "";
                this.TestCredentialsTextButtonsEnable();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Wired to CredentialsResetButton. Clearing the three boxes makes
        /// TestCredentialsTextButtonsEnable disable Apply.
        /// </summary>
        private void CredentialsCancelButton_Click(object sender, System.EventArgs e)
        {
            // Each assignment raises TextChanged, so the check runs after each one and once more
            // at the end.
            this.CredentialsPassword1.Text = "";
            this.CredentialsPassword2.Text = "";
            this.CredentialsUserEdit.Text = "";
            this.TestCredentialsTextButtonsEnable();
        }

        /// <summary>
        /// These setters report success as 1, while the agent setters use 0. HTTP is written first,
        /// so a failed HTTPS write leaves the new HTTP port saved while the _INIT values keep the
        /// old pair.
        /// </summary>
        private void ServerPorts_ApplyButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The starting value is overwritten by the HTTP write below before it is tested.
                int result = 0;
                Cursor = Cursors.WaitCursor;
                
                // HTTP Port
                decimal httpVal = spinServerPorts_HTTPEdit.Value;
                // The decimal value of a whole-number spin box prints without a fraction, so 8080
                // is sent as "8080".
                result = Tabs.ServerPorts.setHttpPort(httpVal.ToString());
                if (result != 1)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(Configure.getLabelFromKey("SET_HTTP_PORT_ERROR"));
                    return;
                }

                // HTTPs Port
                result = Tabs.ServerPorts.setHttpsPort(spinServerPorts_HTTPSEdit.Value.ToString());
                if (result != 1)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(Configure.getLabelFromKey("SET_HTTPS_PORT_ERROR"));
                    return;
                }

                Cursor = Cursors.Default;
                // One success label covers both ports; no message is shown when only one write
                // succeeded.
                MessageBox.Show(Configure.getLabelFromKey("SET_HTTP_PORT_SUCCESS"));
                // The _INIT values only move after both writes succeed, so Cancel returns to the
                // last pair that was fully applied.
                this.ServerHTTPSPort_INIT = spinServerPorts_HTTPSEdit.Value;
                this.ServerHTTPPort_INIT = spinServerPorts_HTTPEdit.Value;
                // Both buttons stay disabled until a ValueChanged on either spin box enables them
                // again.
                ServerPorts_ApplyButton.Enabled = false;
                ServerPorts_CancelButton.Enabled = false;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Setting Value raises ValueChanged, which re-enables both buttons, so disabling must come
        /// after the restore. Value only changes, and only raises the event, when it differs.
        /// </summary>
        private void ServerPorts_CancelButton_Click(object sender, EventArgs e)
        {
            spinServerPorts_HTTPSEdit.Value = ServerHTTPSPort_INIT;
            spinServerPorts_HTTPEdit.Value = ServerHTTPPort_INIT;
            ServerPorts_ApplyButton.Enabled = false;
            ServerPorts_CancelButton.Enabled = false;
        }

        /// <summary>
        /// Success is 0 here. The port is written before the debug flag, so a failed debug write
        /// leaves the new port saved without updating the _INIT values.
        /// </summary>
        private void AgentConfig_ApplyButton_Click(object sender, EventArgs e)
        {
            // Disabled first so a second click cannot start another write while this one runs;
            // each failure path below enables it again.
            AgentConfig_ApplyButton.Enabled = false;
            Cursor = Cursors.WaitCursor;
            // The port travels as text, like the server ports, and a 0 result counts as success.
            int result = Tabs.AgentConfig.setAgentPort(spinAgentConfig_PortEdit.Value.ToString());
            if (result != 0)
            {
                Cursor = Cursors.Default;
                AgentConfig_ApplyButton.Enabled = true;
                MessageBox.Show(Configure.getLabelFromKey("SET_AGENT_PORT_ERROR"));
                return;
            }
            // The debug flag is sent as a bool straight from the checkbox.
            result = Tabs.AgentConfig.setAgentDebug(agentDebug_checkbox.Checked);
            if (result != 0)
            {
                Cursor = Cursors.Default;
                AgentConfig_ApplyButton.Enabled = true;
                MessageBox.Show(Configure.getLabelFromKey("SET_AGENT_DEBUG_ERROR"));
                return;
            }
            // Both writes returned 0; only now are the snapshots moved.
            Cursor = Cursors.Default;
            MessageBox.Show(Configure.getLabelFromKey("SET_AGENT_SUCCESS"));
            AgentConfig_ApplyButton.Enabled = false;
            // These snapshots are what AgentConfig_CancelButton_Click restores, so they reflect
            // the last pair that was fully written.
            this.AgentPort_INIT = spinAgentConfig_PortEdit.Value;
            this.AgentDebugMode_INIT = agentDebug_checkbox.Checked;
        }

        /// <summary>
        /// Disabling must come after the restore: Checked and Value changes re-enable Apply through
        /// their handlers.
        /// </summary>
        private void AgentConfig_CancelButton_Click(object sender, EventArgs e)
        {
            agentDebug_checkbox.Checked = AgentDebugMode_INIT;
            spinAgentConfig_PortEdit.Value = AgentPort_INIT;
            AgentConfig_ApplyButton.Enabled = false;
        }
        /// <summary>
        /// Apply is enabled only when all three fields are non-empty. Matching passwords is checked
        /// on apply, not here.
        /// </summary>
        private void TestCredentialsTextButtonsEnable()
        {
            if (CredentialsUserEdit.Text.Length < 1)
            {
                CredentialsApplyButton.Enabled = false;
                return;
            }
            if (CredentialsPassword1.Text.Length < 1)
            {
                CredentialsApplyButton.Enabled = false;
                return;
            }
            if (CredentialsPassword2.Text.Length < 1)
            {
                CredentialsApplyButton.Enabled = false;
                return;
            }
            CredentialsApplyButton.Enabled = true;
        }

        /// <summary>
        /// Each of the three TextChanged handlers rechecks all three fields, so the order of typing
        /// does not matter.
        /// </summary>
        private void CredentialsUserEdit_TextChanged(object sender, EventArgs e)
        {
            TestCredentialsTextButtonsEnable();
        }
        private void CredentialsPassword1_TextChanged(object sender, EventArgs e)
        {
            TestCredentialsTextButtonsEnable();
        }
        private void CredentialsPassword2_TextChanged(object sender, EventArgs e)
        {
            TestCredentialsTextButtonsEnable();
        }

        private void Credentials_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter fires when focus moves into the page, so the Apply state is rechecked each time
        /// the tab is entered.
        /// </summary>
        private void Credentials_Enter(object sender, EventArgs e)
        {
            TestCredentialsTextButtonsEnable();
        }

        private void ServerPorts_Enter(object sender, EventArgs e)
        {
        }

        private void AgentConfig_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fires for programmatic changes too, such as those in AgentConfigConfigure and the Cancel
        /// handler, which disable Apply again afterwards.
        /// </summary>
        private void AgentConfig_PortEdit_ValueChanged(object sender, EventArgs e)
        {
            AgentConfig_ApplyButton.Enabled = true;
        }

        /// <summary>
        /// Any HTTP port change, by the user or by code, enables both Apply and Cancel; the code
        /// paths that set the value disable them afterwards.
        /// </summary>
        private void ServerPorts_HTTPEdit_ValueChanged(object sender, EventArgs e)
        {
            ServerPorts_ApplyButton.Enabled = true;
            ServerPorts_CancelButton.Enabled = true;
        }

        /// <summary>
        /// Mirrors the HTTP handler so that a change to either port alone enables both buttons.
        /// </summary>
        private void ServerPorts_HTTPSEdit_ValueChanged(object sender, EventArgs e)
        {
            ServerPorts_ApplyButton.Enabled = true;
            ServerPorts_CancelButton.Enabled = true;
        }

        /// <summary>
        /// Process.Start hands the address to the shell, which opens it in the default browser.
        /// </summary>
        private void Help_Support_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://support.belvofen.com");
        }

        /// <summary>
        /// A checkbox change enables Apply just like a port change.
        /// </summary>
        private void agentDebug_checkbox_CheckedChanged(object sender, EventArgs e)
        {
            AgentConfig_ApplyButton.Enabled = true;
        }

        private void InstalledKeys_LISTBOX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unused
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes, so the list refresh sees whatever the dialog
        /// changed in the key store.
        /// </summary>
        private void AddServerButton_Click(object sender, EventArgs e)
        {
            AddKeyForm form = new AddKeyForm();
            // The return value of the dialog is not checked; the list is refreshed whether it was
            // confirmed or cancelled.
            form.ShowDialog();
            UpdateKeyList();
        }

        /// <summary>
        /// Only the first selected key is deleted; with nothing selected the list is left alone.
        /// </summary>
        private void DeleteServerButton_Click(object sender, EventArgs e)
        {
            // SelectedItems is used instead of SelectedIndex so that the empty case is caught
            // here.
            if (InstalledKeys_LISTBOX.SelectedItems.Count == 0)
                return;
            // Each item is a StringBuilder, so ToString returns the key text that UpdateKeyList
            // read from the store.
            Tabs.AgentAuth.delKey(InstalledKeys_LISTBOX.SelectedItems[0].ToString());
            UpdateKeyList();
        }
        /// <summary>
        /// clearKeys then storeKeys reloads the key store before the count is read. The list box is
        /// cleared in between, so it only ever mirrors the fresh load.
        /// </summary>
        private void UpdateKeyList()
        {
            Tabs.AgentAuth.clearKeys();
            this.InstalledKeys_LISTBOX.Items.Clear();
            Tabs.AgentAuth.storeKeys();
            // Read only after storeKeys, so the count matches the fresh load.
            int keyCount = Tabs.AgentAuth.getKeyCount();
            if (keyCount == 0)
                // just write nothing to the user
                return;
            for (int i = 0; i < keyCount; i++)
            {
                // The length is asked per index and sizes the builder that receives that key.
                int keyLen = Tabs.AgentAuth.getKeyLenByIndex(i);
                // Capacity is the reported length plus one, for example 32 for a 31-character key.
                StringBuilder sb = new StringBuilder(keyLen + 1);
                // getKeyByIndex writes the key into the builder in place.
                Tabs.AgentAuth.getKeyByIndex(i, sb);
                // The StringBuilder itself is the list item. The box displays its ToString(), and
                // delete relies on the same ToString() to get the key text back.
                this.InstalledKeys_LISTBOX.Items.Add(sb);
            }
        }

        /// <summary>
        /// The page's Enter event rebuilds the list each time focus moves into the tab, not only
        /// once.
        /// </summary>
        private void AgentAuth_Enter(object sender, EventArgs e)
        {
            UpdateKeyList();
        }

        /// <summary>
        /// Like the add button, a modal dialog followed by a list refresh.
        /// </summary>
        private void AgentAuthManually_BUTTON_Click(object sender, EventArgs e)
        {
            AddServerKeyManually form = new AddServerKeyManually();
            form.ShowDialog();
            UpdateKeyList();
        }
        /// <summary>
        /// Sets the window title from the label "WINDOW_TITLE".
        /// </summary>
        private void FormConfigure()
        {
            try
            {
                this.Text = Configure.getLabelFromKey("WINDOW_TITLE");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Labels the page and two levels of its controls; the AgentAuth page holds no spin boxes,
        /// so no Name filter is needed.
        /// </summary>
        private void AgentAuthConfigure()
        {
            try
            {
                // The tab caption uses a fixed key, not the page's Name.
                this.AgentAuth.Text = Configure.getLabelFromKey("AgentAuth_LABEL");
                // Only direct children and their children are reached; a control nested three
                // levels deep keeps its designer text.
                foreach (Control control in this.AgentAuth.Controls)
                {
                    // Group boxes are labelled too, so their Names must exist as keys in the label
                    // table.
                    control.Text = Configure.getLabelFromKey(control.Name);
                    foreach (Control child in control.Controls)
                        child.Text = Configure.getLabelFromKey(child.Name);
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Every direct child and grandchild takes its text from the label keyed by its Name. Names
        /// containing "spin" are skipped so the port controls are not given label text.
        /// </summary>
        private void AgentConfigConfigure()
        {
            try
            {
                // The tab caption uses a fixed key, not the page's Name.
                this.AgentConfig.Text = Configure.getLabelFromKey("AgentConfig_LABEL");
                foreach (Control control in this.AgentConfig.Controls)
                {
                    control.Text = Configure.getLabelFromKey(control.Name);
                    foreach (Control child in control.Controls)
                    {
                        // The NumericUpDown Names all contain "spin"; the test is case-sensitive,
                        // so a renamed spin box would receive label text.
                        if (!child.Name.Contains("spin"))
                            child.Text = Configure.getLabelFromKey(child.Name);
                    }
                }
                // A null port skips the rest, so the debug flag and the _INIT values keep their
                // previous state. decimal.Parse fails on non-numeric text. The control rejects
                // values outside 0-65535. Either exception ends start-up through the Load handler.
                string AgentPort = Utility.convertPtrToString(Tabs.AgentConfig.getCurrentAgentPort());
                if(AgentPort == null)
                    return;
                // Assigning Value raises ValueChanged, which enables Apply until the end of this
                // method.
                spinAgentConfig_PortEdit.Value = decimal.Parse(AgentPort);
                this.AgentPort_INIT = spinAgentConfig_PortEdit.Value;
                // The current debug flag is copied into the checkbox; that change enables Apply
                // through its handler as well.
                bool debugMode = Tabs.AgentConfig.getCurrentAgentDebugMode();
                if (debugMode == true)
                    agentDebug_checkbox.Checked = true;
                else
                    agentDebug_checkbox.Checked = false;
                this.AgentDebugMode_INIT = agentDebug_checkbox.Checked;
                // Apply is disabled last because the Value and Checked changes above enabled it
                // through their change handlers.
                this.AgentConfig_ApplyButton.Enabled = false;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Unlike the agent port, a missing HTTP or HTTPS value throws here and stops the whole
        /// form from loading.
        /// </summary>
        private void ServerPortConfigure()
        {
            try
            {
                // The tab caption uses a fixed key, not the page's Name.
                this.ServerPorts.Text = Configure.getLabelFromKey("ServerPorts_LABEL");
                foreach (Control control in this.ServerPorts.Controls)
                {
                    control.Text = Configure.getLabelFromKey(control.Name);
                    foreach (Control child in control.Controls)
                    {
                        if (!child.Name.Contains("spin"))
                            child.Text = Configure.getLabelFromKey(child.Name);
                    }
                }
                // HTTP is read before HTTPS, and a null for either throws, ending start-up through
                // the Load handler.
                string HTTPPort = Utility.convertPtrToString(Tabs.ServerPorts.getCurrentHTTPPortValue());
                if (HTTPPort != null)
                {
                    // Parsing and range rules are the same as for the agent port; any exception is
                    // rethrown out of ConfigureTabs.
                    spinServerPorts_HTTPEdit.Value = decimal.Parse(HTTPPort);
                        ServerHTTPPort_INIT = spinServerPorts_HTTPEdit.Value;
                }
                else
                    throw new Exception("Failed to load configuration");
                // Read the same way as the HTTP value; ValueChanged here also enables both
                // buttons.
                string HTTPSPort = Utility.convertPtrToString(Tabs.ServerPorts.getCurrentHTTPSPortValue());
                if (HTTPSPort != null)
                {
                        spinServerPorts_HTTPSEdit.Value = decimal.Parse(HTTPSPort);
                        ServerHTTPSPort_INIT = spinServerPorts_HTTPSEdit.Value;
                }
                else
                    throw new Exception("Failed to load configuration");
                // Both buttons are disabled after the values are set because each ValueChanged
                // enabled them.
                ServerPorts_ApplyButton.Enabled = false;
                ServerPorts_CancelButton.Enabled = false;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Labels only; the credential boxes are not filled from anywhere, so they start empty and
        /// Apply starts disabled once the tab is entered.
        /// </summary>
        private void CredentialsConfigure()
        {
            try
            {
                // The tab caption uses a fixed key, not the page's Name.
                this.Credentials.Text = Configure.getLabelFromKey("Credentials_LABEL");
                foreach (Control control in this.Credentials.Controls)
                {
                    control.Text = Configure.getLabelFromKey(control.Name);
                    foreach (Control child in control.Controls)
                        child.Text = Configure.getLabelFromKey(child.Name);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the machine's PROCESSOR_ARCHITECTURE from the registry environment, not this
        /// process's bitness. "x86" is false, "x64" and "AMD64" are true. Any other value, a
        /// missing key or a missing value shows a warning and returns false. The method is called
        /// several times while the heap tab is set up, so the warning can appear more than once.
        /// </summary>
        private bool is64BitOperatingSystem()
        {
            try
            {
                string PROCESSOR_ARCHITECTURE;
                // A missing key leaves regKey null, and GetValue then throws; the catch below
                // turns that into the warning.
                using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Session Manager\Environment"))
                    PROCESSOR_ARCHITECTURE = (string)regKey.GetValue("PROCESSOR_ARCHITECTURE");

                // A missing value leaves the string null and Equals throws, which also ends in the
                // warning.
                if (PROCESSOR_ARCHITECTURE.Equals("x86"))
                {
                    return false;
                }
                else if (PROCESSOR_ARCHITECTURE.Equals("x64") || PROCESSOR_ARCHITECTURE.Equals("AMD64"))
                {
                    return true;
                }
                else
                {
                    // Thrown inside the try on purpose, so an unknown architecture takes the same
                    // warning path.
                    throw new Exception("Could not determine the Operating System");
                }
            }
            catch (Exception)
            {
                // Callers receive false, so the 32-bit sizes apply: a cap of 1024 and a default of
                // 256.
                MessageBox.Show("Failed to determine the Operating System. Using x86 as default.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Also stores its result in DefaultHeapSize. For "single server": 1024-4096 MB gives 256,
        /// above 4096 on 64-bit gives 512, anything else 256. For "enterprise": 2048-4096 gives
        /// 256, 4096 or more on 64-bit gives 512, but exactly 4096 takes the first branch and gets
        /// 256. Example: 8192 MB gives 512 on 64-bit and 256 on 32-bit. Any other edition gets 256.
        /// </summary>
        private ulong readDefaultHeapSize()
        {
            
            // Equals is exact and case-sensitive, so "Single Server" falls through to the last
            // branch and gets 256.
            if(cdp_Edition.Equals("single server"))
            {
                // Example: 2048 MB falls in 1024-4096 and gives 256 whatever the architecture.
                if(MaxAvailableMemory >= 1024 && MaxAvailableMemory <= 4096)
                {

                    DefaultHeapSize = 256;
                }
                else if(MaxAvailableMemory > 4096 && is64BitOperatingSystem())
                {
                    // The architecture check runs only when memory is above 4096, so the registry
                    // warning can only appear from this branch when memory is above 4096.
                    DefaultHeapSize = 512;

                }
                else
                {
                    // Covers memory below 1024 and 32-bit systems with more than 4096.
                    DefaultHeapSize = 256;
                }
            }
            else if (cdp_Edition.Equals("enterprise"))
            {
               // Example: 3000 MB gives 256 here; 1500 MB also gives 256 through the last branch.
               if (MaxAvailableMemory >= 2048 && MaxAvailableMemory <= 4096)
                {
                    DefaultHeapSize = 256;
                }
                else if (MaxAvailableMemory >= 4096 && is64BitOperatingSystem())
                {
                    // Reached on 64-bit with more than 4096 MB; exactly 4096 never gets here
                    // because the first branch takes it.
                    DefaultHeapSize = 512;
                }
                else
                {
                    DefaultHeapSize = 256;
                }
            }
            else
            {
                // Any other edition gets 256, though HeapsizeConfigure only calls this for the two
                // named editions.
                DefaultHeapSize = 256;
            }
            // The field and the return value are the same number; HeapsizeConfigure stores it
            // again.
            return DefaultHeapSize;
        }

        /// <summary>
        /// The maximum is half of memory, capped at 1024 on 32-bit. Examples: 16384 MB on 64-bit
        /// gives 8192, 3000 MB on 32-bit gives 1024, 1000 MB on 32-bit gives 500. The minimum is
        /// 256 for every edition. TrackBar raises Maximum when Minimum passes it, so 400 MB on
        /// 64-bit ends with a range of 256-256.
        /// </summary>
        private void configureTrackbar()
        {
            try
            {
                // Each call can show the registry warning, and on 64-bit the else-if calls it a
                // second time.
                if (!is64BitOperatingSystem())
                {
                    // At exactly 2048 MB half of memory is 1024, so the cap and the halving agree
                    // at the boundary.
                    if (MaxAvailableMemory > 2048)
                    {
                        // Example: 3000 MB on 32-bit gives a maximum of 1024.
                        HeapSetting_TRACKBAR.Maximum = 1024;
                    }
                    else
                    {
                        // Integer arithmetic on ulong drops the remainder: 1001 MB gives 50050 /
                        // 100 = 500.
                        HeapSetting_TRACKBAR.Maximum = (int)((50 * MaxAvailableMemory) / 100);
                    }
                }
                else if (is64BitOperatingSystem())
                {
                    // No cap on 64-bit: 16384 MB gives 8192 and 32768 MB gives 16384.
                    HeapSetting_TRACKBAR.Maximum = (int)((50 * MaxAvailableMemory) / 100);
                }
                // All three branches set 256, so the edition does not change the minimum.
                if (cdp_Edition.Equals("enterprise"))
                {
                    HeapSetting_TRACKBAR.Minimum = 256;
                }
                else if (cdp_Edition.Equals("single server"))
                {
                    HeapSetting_TRACKBAR.Minimum = 256;
                }
                else
                {
                    HeapSetting_TRACKBAR.Minimum = 256;
                }

                // The stored heap size is used when positive. The Value setter throws
                // ArgumentOutOfRangeException outside Minimum..Maximum, so an out-of-range stored
                // value falls back to 256.
                if ((int)ServerMemory.getHeapSize() > 0)
                {
                    try
                    {
                        // getHeapSize is read a second time here; its value must lie between
                        // Minimum and Maximum or the catch below takes over.
                        HeapSetting_TRACKBAR.Value = (int)ServerMemory.getHeapSize();
                    }
                    catch (Exception)
                    {
                        // 256 always equals Minimum, and Maximum is at least 256 after the minimum
                        // was set, so this assignment stays in range.
                        HeapSetting_TRACKBAR.Value = 256;
                    }
                }
                else
                {
                    // A zero or negative stored size is treated as unreadable.
                    MessageBox.Show("Faliled to read server memory. Using defaults.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // readDefaultHeapSize runs again here and stores its result in DefaultHeapSize
                    // once more.
                    HeapSetting_TRACKBAR.Value = (int)readDefaultHeapSize();
                }
                // The unit is the same as the labels below, so ticks fall every 10, Page Up and
                // Page Down move 15, and the arrow keys move 1.
                HeapSetting_TRACKBAR.TickFrequency = 10;
                HeapSetting_TRACKBAR.LargeChange = 15;
                HeapSetting_TRACKBAR.SmallChange = 1;
                // The labels show the final range, after any raise of Maximum caused by the
                // minimum.
                HeapSetting_Min_LABEL.Text = HeapSetting_TRACKBAR.Minimum.ToString() + "mb";
                HeapSetting_Max_LABEL.Text = HeapSetting_TRACKBAR.Maximum.ToString() + "mb";
                // Setting the text raises TextChanged, which passes the same number back to the
                // trackbar and also writes the percentage.
                HeapSetting_TEXTBOX.Text = HeapSetting_TRACKBAR.Value.ToString();
                // The percentage is value*100/memory, rounded to even: 512 of 8192 MB is 6.25,
                // shown as "6%". Setting the text box above raises TextChanged, which writes the
                // same value back to the trackbar.
                HeapSize_SizeDescription_LABEL.Text = Math.Round((double)(Convert.ToInt32(HeapSetting_TEXTBOX.Text) * 100) / MaxAvailableMemory).ToString() + "%";
            }
            catch (Exception ex)
            {
                // Concatenating the exception shows its full ToString, including the type and
                // stack trace, not just the message.
                MessageBox.Show("Configuration error : " + ex, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// The edition comes from the label table key "CDP_EDITION" and must be exactly "single
        /// server" or "enterprise" for memory sizing to happen. Above 32768 MB the slider controls
        /// are hidden and only the message label stays. Errors are shown but not rethrown, so
        /// start-up continues.
        /// </summary>
        private void HeapsizeConfigure()
        {
            try
            {
                // Two levels deep, like the other tabs; the trackbar and the text box are
                // grandchildren here, so they also receive label text before configureTrackbar
                // overwrites the text box.
                foreach (Control control in this.HeapSize_TAB.Controls)
                {
                    control.Text = Configure.getLabelFromKey(control.Name);
                    foreach (Control child in control.Controls)
                    {
                        child.Text = Configure.getLabelFromKey(child.Name);
                    }
                }
                
                // The edition is read from the label table, not from the service or the registry.
                cdp_Edition = Configure.getLabelFromKey("CDP_EDITION");
                // For any other edition the heap controls keep only their label text and are never
                // sized.
                if (cdp_Edition.Equals("single server") || cdp_Edition.Equals("enterprise"))
                {
                    // The caption comes from the table only for the two editions; otherwise the
                    // tab keeps its designer text.
                    HeapSize_TAB.Text = Configure.getLabelFromKey("Set Heap Size");
                    // The long is cast to ulong; a negative result would wrap to a very large
                    // number and take the branch that hides the slider.
                    MaxAvailableMemory = (ulong)GetTotalPhysicalMemory();
                    
                    // Example: 65536 MB is above 32768, so only the message label stays visible
                    // and DefaultHeapSize stays 0.
                    if (MaxAvailableMemory > 32768)
                    {
                        // The slider is both disabled and hidden, and the buttons are hidden, so
                        // neither the Default nor the Apply handler can run in this case.
                        HeapSetting_TRACKBAR.Enabled = false;
                        HeapSetting_TRACKBAR.Visible = false;
                        HeapSize_Set_Heap_Size_LABEL.Text = Configure.getLabelFromKey("HeapSize_MaxUI_Mem");
                        HeapSetting_Max_LABEL.Visible = false;
                        HeapSetting_Min_LABEL.Visible = false;
                        HeapSetting_TEXTBOX.Visible = false;
                        HeapSize_Default_BUTTON.Visible = false;
                        HeapSize_SizeDescription_LABEL.Visible = false;
                        HeapSize_Apply_BUTTON.Visible = false;
                    }
                    else
                    {
                        // Computed before configureTrackbar because the Default button and the
                        // fallback path both rely on the field.
                        DefaultHeapSize = readDefaultHeapSize();
                        // configureTrackbar catches and shows its own errors, so a failure there
                        // does not reach the catch below.
                        configureTrackbar();
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is shown, and start-up continues with the menu configuration.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Each child of the first &lt;UI&gt; element needs "name" and "show" attributes. Only
        /// show="1" adds a "SHOW_&lt;name&gt;" entry. A tab page whose Name has no such entry is
        /// removed, so the names must match the TabPage names exactly (Credentials, ServerPorts,
        /// AgentConfig, AgentAuth, HeapSize_TAB).
        /// </summary>
        private void ConfigureTabs()
        {
            try
            {
                // This function removes tabs from the GUI, based on which tabs are to be displayed
                XmlNodeList uiNodes = Configure.Configuration.GetElementsByTagName("UI");
                if (uiNodes == null)
                    throw new Exception("Missing UI tag");
                string tabName;
                string show;
                // Each child stands for one tab; its "name" is matched against TabPage Names in
                // the loop below.
                foreach (XmlNode node in uiNodes[0].ChildNodes)
                {
                    tabName = node.Attributes.GetNamedItem("name").Value;
                    show = node.Attributes.GetNamedItem("show").Value;
                    if (tabName == null || show == null)
                        throw new Exception("Missing required attribute 'name' or 'show'");
                    // Any value other than "1", such as "0" or "yes", leaves the tab without an
                    // entry, which removes it.
                    if (show == "1")
                    {
                        // Show this tab ( default )
                        Configure.ObjectStrings.Add("SHOW_" + tabName, "1");
                    }
                }
                // TabPages holds the pages still attached to TabForm at this point.
                foreach (Control control in this.TabForm.TabPages)
                {
                    // The key is the page's Name, so renaming a TabPage in the designer hides it
                    // unless the XML is changed to match.
                    if (Configure.ObjectStrings[("SHOW_" + control.Name)] == null)
                        // Remove this tab
                        TabForm.Controls.Remove(control);
                }
                // Configure Visible tabs
                CredentialsConfigure();
                // These calls run for every page, removed or not, so a hidden Server Ports tab
                // still needs readable HTTP and HTTPS values for start-up to succeed.
                ServerPortConfigure();
                AgentConfigConfigure();
                AgentAuthConfigure();
                // Last in the sequence, and the only one that shows its own errors instead of
                // rethrowing.
                HeapsizeConfigure();
            }
            catch
            {
                throw;
            }
        }
        private void ConfigureMenu()
        {
            try
            {
                // Menu items are not Controls, so the Name-keyed loops never reach them; each gets
                // an explicit key that equals its Name.
                File_Exit.Text = Configure.getLabelFromKey("File_Exit");
                File_Menu.Text = Configure.getLabelFromKey("File_Menu");
                Help_Menu.Text = Configure.getLabelFromKey("Help_Menu");
                Help_Help.Text = Configure.getLabelFromKey("Help_Help");
                Help_About.Text = Configure.getLabelFromKey("Help_About");
                Help_Support.Text = Configure.getLabelFromKey("Help_Support");
                Services_Menu.Text = Configure.getLabelFromKey("Services_Menu");
                Services_RestartServer.Text = Configure.getLabelFromKey("Services_RestartServer");
                Services_RestartAgent.Text = Configure.getLabelFromKey("Services_RestartAgent");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The ServiceController constructor does not check that the service exists; reading
        /// ServiceHandle opens it and throws InvalidOperationException when it is missing. Only an
        /// installed server fills the account controls; otherwise the radio buttons keep their
        /// designer state, which is disabled.
        /// </summary>
        private bool ServerInstalled()
        {
            try
            {
                // Only the service name is stored here; nothing is opened yet.
                System.ServiceProcess.ServiceController ctl = new ServiceController("cdpserver");
                if (ctl == null)
                    return false;
                // Reading ServiceHandle is what opens the service and raises the exception for a
                // missing one.
                if (ctl.ServiceHandle == null)
                    return false;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            // Runs only for an installed server; getServerAuth catches its own WMI errors, so the
            // method still returns true.
            getServerAuth();
            return true;
        }
        private bool AgentInstalled()
        {
            try
            {
                // Same existence test as ServerInstalled, against the agent's service name "cdp".
                System.ServiceProcess.ServiceController ctl = new ServiceController("cdp");
                if (ctl == null)
                    return false;
                if (ctl.ServiceHandle == null)
                    return false;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            // Returning true leaves the agent restart item enabled.
            return true;
        }

        /// <summary>
        /// Only the radio that becomes checked acts. Its handler enables Update and Reset, so
        /// programmatic changes enable them too.
        /// </summary>
        private void radioLocalSystem_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Server_SystemAccount.Checked == true)
            {
                // Setting the other radio to false raises its CheckedChanged, whose handler does
                // nothing because its radio is now unchecked.
                this.Server_SpecificAccount.Checked = false;
                // LocalSystem needs no name or password, so both boxes are locked.
                textBoxUsername.Enabled = false;
                textBoxPassword.Enabled = false;
                ServerAccount_UpdateButton.Enabled = true;
                ServerAccount_ResetButton.Enabled = true;
            }
        }

        private void radioUserLogin_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only on the radio becoming checked; the unchecking event of the other radio is
            // ignored.
            if (Server_SpecificAccount.Checked == true)
            {
                this.Server_SystemAccount.Checked = false;
                // Unlocks the boxes so that a name and password can be typed for the specific
                // account.
                textBoxUsername.Enabled = true;
                textBoxPassword.Enabled = true;
                ServerAccount_UpdateButton.Enabled = true;
                ServerAccount_ResetButton.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the run-as controls from WMI. They start at LocalSystem, then every Win32_Service
        /// is scanned for "cdpserver". Any other StartName switches to the specific-account view
        /// with that name. The real password is never read; the box only gets fixed text. A WMI
        /// failure shows its message and keeps the LocalSystem view.
        /// </summary>
        private void getServerAuth()
        {
            // The designer leaves both radios disabled; this is the only place that enables them.
            Server_SystemAccount.Enabled = true;
            Server_SystemAccount.Checked = true;
            Server_SpecificAccount.Enabled = true;
            Server_SpecificAccount.Checked = false;
            textBoxUsername.Enabled = false;
            // These starting values stand unless WMI reports another account below.
            textBoxUsername.Text = "LocalSystem";
            textBoxPassword.Enabled = false;
            // The update handler compares the password box against this exact text to decide
            // whether a new password was typed.
            textBoxPassword.Text = "abcde12345";
            try
            {
                // Every service on the machine is enumerated and filtered by name in the loop.
                ManagementClass mClass = new ManagementClass("Win32_Service");
                ManagementObjectCollection mCollection = mClass.GetInstances();

                foreach (ManagementObject mObject in mCollection)
                {
                    // The name match is exact and case-sensitive.
                    if (mObject.GetPropertyValue("Name").ToString().Equals("cdpserver"))
                    {
                        // Only a StartName other than LocalSystem changes the controls; the
                        // password box keeps the fixed text either way.
                        if (!mObject.GetPropertyValue("StartName").ToString().Equals("LocalSystem"))
                        {
                            Server_SystemAccount.Checked = false;
                            Server_SpecificAccount.Checked = true;
                            textBoxUsername.Enabled = true;
                            textBoxPassword.Enabled = true;
                            // The account is shown in the form WMI reports, for example
                            // ".\svcuser" or a domain-qualified name.
                            textBoxUsername.Text = mObject.GetPropertyValue("StartName").ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // The snapshot and the disabling come last because the Checked and Text changes above
            // raise handlers that enable Update and Reset.
            ServerAccount_INIT = textBoxUsername.Text;
            ServerAccount_UpdateButton.Enabled = false;
            ServerAccount_ResetButton.Enabled = false;

        }

        /// <summary>
        /// Any edit, typed or set by code, enables Update and Reset; code that sets the box
        /// disables them again afterwards.
        /// </summary>
        private void textBoxUsername_TextChanged(object sender, EventArgs e)
        {
            ServerAccount_UpdateButton.Enabled = true;
            ServerAccount_ResetButton.Enabled = true;
        }

        /// <summary>
        /// Same as the username box, so changing only the password is enough to allow an update.
        /// </summary>
        private void textBoxPassword_TextChanged(object sender, EventArgs e)
        {
            ServerAccount_UpdateButton.Enabled = true;
            ServerAccount_ResetButton.Enabled = true;
        }

        /// <summary>
        /// Win32_Service.Change takes eleven arguments, and null leaves a setting unchanged, so
        /// only StartName (seventh) and StartPassword (eighth) are sent. A return of 0 means
        /// success. Any other code is shown through the "SAChangeRet_&lt;code&gt;" label. The new
        /// account applies the next time the service starts.
        /// </summary>
        private void ServerAccount_UpdateButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Same full scan as getServerAuth; the Change call runs for the matching service
                // only.
                ManagementClass mClass = new ManagementClass("Win32_Service");
                ManagementObjectCollection mCollection = mClass.GetInstances();
                uint returnVal;
                foreach (ManagementObject mObject in mCollection)
                {
                    if (mObject.GetPropertyValue("Name").ToString().Equals("cdpserver"))
                    {
                        // Branches on the radio state, not on the box text. In the specific branch
                        // a name without a backslash gets ".\" in front, so "svcuser" becomes
                        // ".\svcuser"; writing the box raises TextChanged, which enables both
                        // buttons until a successful update disables them.
                        if (Server_SystemAccount.Checked)
                        {
                            // LocalSystem is set with an empty password; the snapshot moves only
                            // on a 0 result.
                            returnVal = (uint)mObject.InvokeMethod("Change", new object[] { null, null, null, null, null, null, "LocalSystem", "", null, null, null });
                            if (returnVal == 0)
                                ServerAccount_INIT = "LocalSystem";
                        }
                        else
                        {
                            // check to see if the username is complete.
                            if (!textBoxUsername.Text.Contains(@"\"))
                                textBoxUsername.Text = @".\" + textBoxUsername.Text;
                            // When the password box still holds the fixed text that getServerAuth
                            // or the reset button put there, Change gets an empty password instead
                            // of that text.
                            if (textBoxPassword.Text.Equals("abcde12345"))
                            {
                                // The fixed text means no new password was typed, so an empty
                                // password is sent instead of it.
                                returnVal = (uint)mObject.InvokeMethod("Change", new object[] { null, null, null, null, null, null, textBoxUsername.Text, "", null, null, null });
                            }
                            else
                                returnVal = (uint)mObject.InvokeMethod("Change", new object[] { null, null, null, null, null, null, textBoxUsername.Text, textBoxPassword.Text, null, null, null });

                            // The snapshot takes the name with any prefix added above.
                            if (returnVal == 0)
                                ServerAccount_INIT = textBoxUsername.Text;

                        }
                        // Both branches assign returnVal before this test, so it always holds the
                        // code of the Change call just made.
                        if (returnVal == 0)
                        {
                            // Success also goes through the table, using the key "SAChangeRet_0".
                            MessageBox.Show(Configure.getLabelFromKey("SAChangeRet_" + returnVal.ToString()));
                            ServerAccount_UpdateButton.Enabled = false;
                            ServerAccount_ResetButton.Enabled = false;
                        }
                        else
                        {
                            // Example: a return of 22 shows the "SAChangeError" label followed by
                            // the "SAChangeRet_22" label.
                            MessageBox.Show(Configure.getLabelFromKey("SAChangeError") + Configure.getLabelFromKey("SAChangeRet_" + returnVal.ToString()));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // WMI and casting failures show only the message, and the buttons stay enabled for
                // another try.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// "LocalSystem" is matched as a substring. The Checked and Text changes above re-enable
        /// the buttons through their handlers, so they are disabled last.
        /// </summary>
        private void ServerAccount_ResetButton_Click(object sender, EventArgs e)
        {
            // Example: a snapshot of "LocalSystem" takes this branch, and so would any name that
            // contains it.
            if (ServerAccount_INIT.Contains("LocalSystem"))
            {
                Server_SystemAccount.Checked = true;
                Server_SpecificAccount.Checked = false;
                // The boxes are filled before the buttons are disabled below, since each Text
                // change enables them through its handler.
                textBoxUsername.Text = "LocalSystem";
                textBoxPassword.Text = "abcde12345";
            }
            else
            {
                Server_SystemAccount.Checked = false;
                Server_SpecificAccount.Checked = true;
                // Restores the last known account with the fixed password text, so an Update right
                // after this sends an empty password.
                textBoxUsername.Text = ServerAccount_INIT;
                textBoxPassword.Text = "abcde12345";
            }
            ServerAccount_UpdateButton.Enabled = false;
            ServerAccount_ResetButton.Enabled = false;

        }

        /// <summary>
        /// Example: 25% of 8192 MB is 2048. The value is rounded to even before the cast.
        /// </summary>
        public ulong calculateMemSize(double percentage)
        {
            // Held as float, which is exact for whole numbers up to 16777216.
            float totalMem = GetTotalPhysicalMemory();
            double value = (percentage * totalMem) / 100;
            // Rounding happens before the cast, so 12.5% of 1000 is 125 exactly, while 0.05% of
            // 1000 gives 0.5, which rounds to 0.
            value = Math.Round(value);
            return (ulong)value;
        }

        public long GetTotalPhysicalMemory()
        {
            // Returns ServerMemory's figure unchanged; HeapsizeConfigure compares it with the same
            // MB thresholds the trackbar uses.
            return ServerMemory.getSystemMaxMemory();
        }

        /// <summary>
        /// DefaultHeapSize is computed by HeapsizeConfigure. The text and percentage are refreshed
        /// here because setting Value does not raise Scroll.
        /// </summary>
        private void HeapSize_Default_BUTTON_Click(object sender, EventArgs e)
        {
            // The value assigned here must lie within the trackbar's current range;
            // DefaultHeapSize was computed against the same memory figure during start-up.
            HeapSetting_TRACKBAR.Value = (int)DefaultHeapSize;
            // Setting the text raises TextChanged, which sets the same Value again and writes the
            // percentage a second time.
            HeapSetting_TEXTBOX.Text = HeapSetting_TRACKBAR.Value.ToString();
            HeapSize_SizeDescription_LABEL.Text = Math.Round((double)(Convert.ToInt32(HeapSetting_TEXTBOX.Text) * 100) / MaxAvailableMemory).ToString() + "%";
        }

        /// <summary>
        /// The trackbar value is saved, never the text box; codes 0-4 each have a message and any
        /// other code shows nothing.
        /// </summary>
        private void HeapSize_Apply_BUTTON_Click(object sender, EventArgs e)
        {
                
                // The value is saved in the same unit the slider shows; nothing is re-read
                // afterwards, so the slider keeps the value just sent.
                int result = ServerMemory.saveHeapSize(HeapSetting_TRACKBAR.Value);
                if (result == 0)
                {
                    MessageBox.Show("Changes applied to the configuration file", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (result == 1)
                {
                    MessageBox.Show("Could not write to configuration file. " + "Could not determine CDP Server Working directory, " + "current changes would not be saved", "Could not determine CDP Server Working directory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (result == 2)
                {
                    MessageBox.Show("Could not write to configuration file. " + "Could not open the file, " + "current changes would not be saved", "Could not open the file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (result == 3)
                {
                    MessageBox.Show("Could not write to configuration file. " + "Error writing to the file, " + "current changes would not be saved", "Error writing to the file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (result == 4)
                {
                    MessageBox.Show("Could not write to configuration file. " + "Pattern not found in the file, "+ "current changes would not be saved", "Pattern not found in the file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
        }

        /// <summary>
        /// Scroll fires only for user moves, so code that sets Value updates the text box and
        /// percentage itself.
        /// </summary>
        private void HeapSetting_TRACKBAR_Scroll(object sender, EventArgs e)
        {
            // Writing the text raises TextChanged, which sets Value to the same number and
            // rewrites the percentage.
            HeapSetting_TEXTBOX.Text = HeapSetting_TRACKBAR.Value.ToString();
            HeapSize_SizeDescription_LABEL.Text = Math.Round((double)(Convert.ToInt32(HeapSetting_TEXTBOX.Text) * 100) / MaxAvailableMemory).ToString() + "%";
        }

        /// <summary>
        /// Only an integer within the trackbar range moves the slider. Out-of-range values are
        /// silently ignored, and empty text does nothing. Non-numeric or overflowing text shows
        /// "Wrong format" on every keystroke.
        /// </summary>
        private void HeapSetting_TEXTBOX_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Typing digit by digit passes through shorter values: entering 512 with a range
                // of 256-1024 goes 5, 51, 512, and only the last moves the slider.
                if (HeapSetting_TEXTBOX.Text != "" && Convert.ToInt32(HeapSetting_TEXTBOX.Text) >= HeapSetting_TRACKBAR.Minimum && Convert.ToInt32(HeapSetting_TEXTBOX.Text) <= HeapSetting_TRACKBAR.Maximum)
                {
                    // Setting Value here does not raise Scroll, so there is no loop back into the
                    // text box.
                    HeapSetting_TRACKBAR.Value = Convert.ToInt32(HeapSetting_TEXTBOX.Text);
                    HeapSize_SizeDescription_LABEL.Text = Math.Round((double)(Convert.ToInt32(HeapSetting_TEXTBOX.Text) * 100) / MaxAvailableMemory).ToString() + "%";
                }
            }
            catch (Exception)
            {
                // Shown on each change that fails to convert, including every further keystroke
                // after a non-digit.
                MessageBox.Show("Wrong format", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Credentials_Explanation_LABEL_Click(object sender, EventArgs e)
        {
        
        }

        private void closeUtility_Click(object sender, EventArgs e)
        {
            // The button sits in the Credentials tab's group box, so it is not shown when that tab
            // is removed by the XML.
            Application.Exit();
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Controls on the form are released by base.Dispose through the form's control
                    // tree; this releases only the designer container.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cdpConfigUtil));
            this.TabForm = new System.Windows.Forms.TabControl();
            this.Credentials = new System.Windows.Forms.TabPage();
            this.Credentials_Explanation_LABEL = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.CredentialsApplyButton = new System.Windows.Forms.Button();
            this.CredentialsResetButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CredentialsPassword1Label = new System.Windows.Forms.Label();
            this.CredentialsUserEdit = new System.Windows.Forms.TextBox();
            this.CredentialsPassword1 = new System.Windows.Forms.TextBox();
            this.CredentialsPassword2Label = new System.Windows.Forms.Label();
            this.CredentialsPassword2 = new System.Windows.Forms.TextBox();
            this.CredentialsUserLabel = new System.Windows.Forms.Label();
            this.ServerPorts = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.ServerAccount_ResetButton = new System.Windows.Forms.Button();
            this.ServerAccount_UpdateButton = new System.Windows.Forms.Button();
            this.Server_Password = new System.Windows.Forms.Label();
            this.Server_Account = new System.Windows.Forms.Label();
            this.Server_RunAs = new System.Windows.Forms.Label();
            this.Server_SpecificAccount = new System.Windows.Forms.RadioButton();
            this.Server_SystemAccount = new System.Windows.Forms.RadioButton();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.ServerPorts_Explanation_LABEL = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.DisableHTTPS = new System.Windows.Forms.CheckBox();
            this.DisableHTTP = new System.Windows.Forms.CheckBox();
            this.ServerPorts_CancelButton = new System.Windows.Forms.Button();
            this.ServerPorts_ApplyButton = new System.Windows.Forms.Button();
            this.ServerPortsHTTPLabel = new System.Windows.Forms.Label();
            this.spinServerPorts_HTTPSEdit = new System.Windows.Forms.NumericUpDown();
            this.ServerPortsHTTPSLabel = new System.Windows.Forms.Label();
            this.spinServerPorts_HTTPEdit = new System.Windows.Forms.NumericUpDown();
            this.AgentConfig = new System.Windows.Forms.TabPage();
            this.AgentConfig_Explanation_LABEL = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.AgentConfig_ApplyButton = new System.Windows.Forms.Button();
            this.AgentConfig_CancelButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.AgentDebug_Label = new System.Windows.Forms.Label();
            this.agentDebug_checkbox = new System.Windows.Forms.CheckBox();
            this.AgentConfig_PortLabel = new System.Windows.Forms.Label();
            this.spinAgentConfig_PortEdit = new System.Windows.Forms.NumericUpDown();
            this.AgentAuth = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.AgentAuthManually_BUTTON = new System.Windows.Forms.Button();
            this.AddServerButton = new System.Windows.Forms.Button();
            this.DeleteServerButton = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.InstalledKeys_LABEL = new System.Windows.Forms.Label();
            this.InstalledKeys_LISTBOX = new System.Windows.Forms.ListBox();
            this.AgentAuthDescription_LABEL = new System.Windows.Forms.Label();
            this.HeapSize_TAB = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.HeapSize_SizeDescription_LABEL = new System.Windows.Forms.Label();
            this.HeapSetting_TEXTBOX = new System.Windows.Forms.TextBox();
            this.HeapSetting_Max_LABEL = new System.Windows.Forms.Label();
            this.HeapSetting_Min_LABEL = new System.Windows.Forms.Label();
            this.HeapSetting_TRACKBAR = new System.Windows.Forms.TrackBar();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.HeapSize_Default_BUTTON = new System.Windows.Forms.Button();
            this.HeapSize_Apply_BUTTON = new System.Windows.Forms.Button();
            this.HeapSize_Set_Heap_Size_LABEL = new System.Windows.Forms.Label();
            this.MenuStrip = new System.Windows.Forms.MenuStrip();
            this.File_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.File_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Services_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.Services_RestartServer = new System.Windows.Forms.ToolStripMenuItem();
            this.Services_RestartAgent = new System.Windows.Forms.ToolStripMenuItem();
            this.Help_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.Help_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.Help_Support = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.Help_About = new System.Windows.Forms.ToolStripMenuItem();
            this.OperationProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.closeUtility = new System.Windows.Forms.Button();
            this.TabForm.SuspendLayout();
            this.Credentials.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.ServerPorts.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinServerPorts_HTTPSEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinServerPorts_HTTPEdit)).BeginInit();
            this.AgentConfig.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinAgentConfig_PortEdit)).BeginInit();
            this.AgentAuth.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.HeapSize_TAB.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeapSetting_TRACKBAR)).BeginInit();
            this.groupBox11.SuspendLayout();
            this.MenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabForm
            // 
            this.TabForm.Controls.Add(this.Credentials);
            this.TabForm.Controls.Add(this.ServerPorts);
            this.TabForm.Controls.Add(this.AgentConfig);
            this.TabForm.Controls.Add(this.AgentAuth);
            this.TabForm.Controls.Add(this.HeapSize_TAB);
            this.TabForm.Location = new System.Drawing.Point(0, 27);
            this.TabForm.Name = "TabForm";
            this.TabForm.SelectedIndex = 0;
            this.TabForm.Size = new System.Drawing.Size(650, 354);
            this.TabForm.TabIndex = 0;
            // 
            // Credentials
            // 
            this.Credentials.Controls.Add(this.Credentials_Explanation_LABEL);
            this.Credentials.Controls.Add(this.groupBox4);
            this.Credentials.Controls.Add(this.groupBox1);
            this.Credentials.Location = new System.Drawing.Point(4, 22);
            this.Credentials.Name = "Credentials";
            this.Credentials.Padding = new System.Windows.Forms.Padding(3);
            this.Credentials.Size = new System.Drawing.Size(642, 328);
            this.Credentials.TabIndex = 0;
            this.Credentials.Text = "Credentials";
            this.Credentials.UseVisualStyleBackColor = true;
            this.Credentials.Click += new System.EventHandler(this.Credentials_Click);
            this.Credentials.Enter += new System.EventHandler(this.Credentials_Enter);
            // 
            // Credentials_Explanation_LABEL
            // 
            this.Credentials_Explanation_LABEL.Location = new System.Drawing.Point(5, 3);
            this.Credentials_Explanation_LABEL.Name = "Credentials_Explanation_LABEL";
            this.Credentials_Explanation_LABEL.Size = new System.Drawing.Size(621, 56);
            this.Credentials_Explanation_LABEL.TabIndex = 18;
            this.Credentials_Explanation_LABEL.Text = "Credentials_Explanation_LABEL";
            this.Credentials_Explanation_LABEL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Credentials_Explanation_LABEL.Click += new System.EventHandler(this.Credentials_Explanation_LABEL_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.closeUtility);
            this.groupBox4.Controls.Add(this.CredentialsApplyButton);
            this.groupBox4.Controls.Add(this.CredentialsResetButton);
            this.groupBox4.Location = new System.Drawing.Point(9, 235);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(618, 76);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // CredentialsApplyButton
            // 
            this.CredentialsApplyButton.Location = new System.Drawing.Point(6, 31);
            this.CredentialsApplyButton.Name = "CredentialsApplyButton";
            this.CredentialsApplyButton.Size = new System.Drawing.Size(106, 28);
            this.CredentialsApplyButton.TabIndex = 6;
            this.CredentialsApplyButton.Text = "CredentialsApplyButton";
            this.CredentialsApplyButton.UseVisualStyleBackColor = true;
            this.CredentialsApplyButton.Click += new System.EventHandler(this.CredentialsApplyButton_Click);
            // 
            // CredentialsResetButton
            // 
            this.CredentialsResetButton.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.CredentialsResetButton.Location = new System.Drawing.Point(394, 30);
            this.CredentialsResetButton.Name = "CredentialsResetButton";
            this.CredentialsResetButton.Size = new System.Drawing.Size(106, 28);
            this.CredentialsResetButton.TabIndex = 7;
            this.CredentialsResetButton.Text = "CredentialsResetButton";
            this.CredentialsResetButton.UseVisualStyleBackColor = true;
            this.CredentialsResetButton.Click += new System.EventHandler(this.CredentialsCancelButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CredentialsPassword1Label);
            this.groupBox1.Controls.Add(this.CredentialsUserEdit);
            this.groupBox1.Controls.Add(this.CredentialsPassword1);
            this.groupBox1.Controls.Add(this.CredentialsPassword2Label);
            this.groupBox1.Controls.Add(this.CredentialsPassword2);
            this.groupBox1.Controls.Add(this.CredentialsUserLabel);
            this.groupBox1.Location = new System.Drawing.Point(8, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(619, 167);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // CredentialsPassword1Label
            // 
            this.CredentialsPassword1Label.Location = new System.Drawing.Point(141, 84);
            this.CredentialsPassword1Label.Name = "CredentialsPassword1Label";
            this.CredentialsPassword1Label.Size = new System.Drawing.Size(137, 13);
            this.CredentialsPassword1Label.TabIndex = 4;
            this.CredentialsPassword1Label.Text = "CredentialsPassword1Label";
            this.CredentialsPassword1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CredentialsUserEdit
            // 
            this.CredentialsUserEdit.Location = new System.Drawing.Point(284, 54);
            this.CredentialsUserEdit.Name = "CredentialsUserEdit";
            this.CredentialsUserEdit.Size = new System.Drawing.Size(100, 20);
            this.CredentialsUserEdit.TabIndex = 0;
            this.CredentialsUserEdit.TextChanged += new System.EventHandler(this.CredentialsUserEdit_TextChanged);
            // 
            // CredentialsPassword1
            // 
            this.CredentialsPassword1.Location = new System.Drawing.Point(284, 81);
            this.CredentialsPassword1.Name = "CredentialsPassword1";
            this.CredentialsPassword1.Size = new System.Drawing.Size(100, 20);
            this.CredentialsPassword1.TabIndex = 1;
            this.CredentialsPassword1.UseSystemPasswordChar = true;
            this.CredentialsPassword1.TextChanged += new System.EventHandler(this.CredentialsPassword1_TextChanged);
            // 
            // CredentialsPassword2Label
            // 
            this.CredentialsPassword2Label.Location = new System.Drawing.Point(141, 110);
            this.CredentialsPassword2Label.Name = "CredentialsPassword2Label";
            this.CredentialsPassword2Label.Size = new System.Drawing.Size(137, 13);
            this.CredentialsPassword2Label.TabIndex = 5;
            this.CredentialsPassword2Label.Text = "CredentialsPassword2Label";
            this.CredentialsPassword2Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CredentialsPassword2
            // 
            this.CredentialsPassword2.Location = new System.Drawing.Point(284, 107);
            this.CredentialsPassword2.Name = "CredentialsPassword2";
            this.CredentialsPassword2.Size = new System.Drawing.Size(100, 20);
            this.CredentialsPassword2.TabIndex = 2;
            this.CredentialsPassword2.UseSystemPasswordChar = true;
            this.CredentialsPassword2.TextChanged += new System.EventHandler(this.CredentialsPassword2_TextChanged);
            // 
            // CredentialsUserLabel
            // 
            this.CredentialsUserLabel.Location = new System.Drawing.Point(171, 57);
            this.CredentialsUserLabel.Name = "CredentialsUserLabel";
            this.CredentialsUserLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CredentialsUserLabel.Size = new System.Drawing.Size(107, 13);
            this.CredentialsUserLabel.TabIndex = 3;
            this.CredentialsUserLabel.Text = "CredentialsUserLabel";
            this.CredentialsUserLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ServerPorts
            // 
            this.ServerPorts.Controls.Add(this.groupBox9);
            this.ServerPorts.Controls.Add(this.ServerPorts_Explanation_LABEL);
            this.ServerPorts.Controls.Add(this.groupBox3);
            this.ServerPorts.Location = new System.Drawing.Point(4, 22);
            this.ServerPorts.Name = "ServerPorts";
            this.ServerPorts.Padding = new System.Windows.Forms.Padding(3);
            this.ServerPorts.Size = new System.Drawing.Size(642, 328);
            this.ServerPorts.TabIndex = 1;
            this.ServerPorts.Text = "Server Ports";
            this.ServerPorts.UseVisualStyleBackColor = true;
            this.ServerPorts.Enter += new System.EventHandler(this.ServerPorts_Enter);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.ServerAccount_ResetButton);
            this.groupBox9.Controls.Add(this.ServerAccount_UpdateButton);
            this.groupBox9.Controls.Add(this.Server_Password);
            this.groupBox9.Controls.Add(this.Server_Account);
            this.groupBox9.Controls.Add(this.Server_RunAs);
            this.groupBox9.Controls.Add(this.Server_SpecificAccount);
            this.groupBox9.Controls.Add(this.Server_SystemAccount);
            this.groupBox9.Controls.Add(this.textBoxPassword);
            this.groupBox9.Controls.Add(this.textBoxUsername);
            this.groupBox9.Location = new System.Drawing.Point(9, 62);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(308, 249);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "groupBox9";
            // 
            // ServerAccount_ResetButton
            // 
            this.ServerAccount_ResetButton.Enabled = false;
            this.ServerAccount_ResetButton.Location = new System.Drawing.Point(56, 204);
            this.ServerAccount_ResetButton.Name = "ServerAccount_ResetButton";
            this.ServerAccount_ResetButton.Size = new System.Drawing.Size(195, 28);
            this.ServerAccount_ResetButton.TabIndex = 6;
            this.ServerAccount_ResetButton.Text = "ServerAccount_ResetButton";
            this.ServerAccount_ResetButton.UseVisualStyleBackColor = true;
            this.ServerAccount_ResetButton.Click += new System.EventHandler(this.ServerAccount_ResetButton_Click);
            // 
            // ServerAccount_UpdateButton
            // 
            this.ServerAccount_UpdateButton.Enabled = false;
            this.ServerAccount_UpdateButton.Location = new System.Drawing.Point(56, 170);
            this.ServerAccount_UpdateButton.Name = "ServerAccount_UpdateButton";
            this.ServerAccount_UpdateButton.Size = new System.Drawing.Size(195, 28);
            this.ServerAccount_UpdateButton.TabIndex = 5;
            this.ServerAccount_UpdateButton.Text = "ServerAccount_UpdateButton";
            this.ServerAccount_UpdateButton.UseVisualStyleBackColor = true;
            this.ServerAccount_UpdateButton.Click += new System.EventHandler(this.ServerAccount_UpdateButton_Click);
            // 
            // Server_Password
            // 
            this.Server_Password.Location = new System.Drawing.Point(29, 112);
            this.Server_Password.Name = "Server_Password";
            this.Server_Password.Size = new System.Drawing.Size(113, 20);
            this.Server_Password.TabIndex = 22;
            this.Server_Password.Text = "Serever_Password";
            this.Server_Password.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Server_Account
            // 
            this.Server_Account.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Server_Account.Location = new System.Drawing.Point(26, 93);
            this.Server_Account.Name = "Server_Account";
            this.Server_Account.Size = new System.Drawing.Size(116, 15);
            this.Server_Account.TabIndex = 21;
            this.Server_Account.Text = "Server_Account";
            this.Server_Account.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Server_RunAs
            // 
            this.Server_RunAs.AutoSize = true;
            this.Server_RunAs.Location = new System.Drawing.Point(36, 32);
            this.Server_RunAs.Name = "Server_RunAs";
            this.Server_RunAs.Size = new System.Drawing.Size(76, 13);
            this.Server_RunAs.TabIndex = 20;
            this.Server_RunAs.Text = "Server_RunAs";
            // 
            // Server_SpecificAccount
            // 
            this.Server_SpecificAccount.AutoSize = true;
            this.Server_SpecificAccount.Enabled = false;
            this.Server_SpecificAccount.Location = new System.Drawing.Point(148, 51);
            this.Server_SpecificAccount.Name = "Server_SpecificAccount";
            this.Server_SpecificAccount.Size = new System.Drawing.Size(140, 17);
            this.Server_SpecificAccount.TabIndex = 2;
            this.Server_SpecificAccount.TabStop = true;
            this.Server_SpecificAccount.Text = "Server_SpecificAccount";
            this.Server_SpecificAccount.UseVisualStyleBackColor = true;
            this.Server_SpecificAccount.CheckedChanged += new System.EventHandler(this.radioUserLogin_CheckedChanged);
            // 
            // Server_SystemAccount
            // 
            this.Server_SystemAccount.AutoSize = true;
            this.Server_SystemAccount.Enabled = false;
            this.Server_SystemAccount.Location = new System.Drawing.Point(148, 30);
            this.Server_SystemAccount.Name = "Server_SystemAccount";
            this.Server_SystemAccount.Size = new System.Drawing.Size(136, 17);
            this.Server_SystemAccount.TabIndex = 1;
            this.Server_SystemAccount.TabStop = true;
            this.Server_SystemAccount.Text = "Server_SystemAccount";
            this.Server_SystemAccount.UseVisualStyleBackColor = true;
            this.Server_SystemAccount.CheckedChanged += new System.EventHandler(this.radioLocalSystem_CheckedChanged);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Enabled = false;
            this.textBoxPassword.Location = new System.Drawing.Point(148, 113);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(119, 20);
            this.textBoxPassword.TabIndex = 4;
            this.textBoxPassword.TextChanged += new System.EventHandler(this.textBoxPassword_TextChanged);
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.Enabled = false;
            this.textBoxUsername.Location = new System.Drawing.Point(148, 90);
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new System.Drawing.Size(119, 20);
            this.textBoxUsername.TabIndex = 3;
            this.textBoxUsername.TextChanged += new System.EventHandler(this.textBoxUsername_TextChanged);
            // 
            // ServerPorts_Explanation_LABEL
            // 
            this.ServerPorts_Explanation_LABEL.Location = new System.Drawing.Point(6, 3);
            this.ServerPorts_Explanation_LABEL.Name = "ServerPorts_Explanation_LABEL";
            this.ServerPorts_Explanation_LABEL.Size = new System.Drawing.Size(621, 56);
            this.ServerPorts_Explanation_LABEL.TabIndex = 18;
            this.ServerPorts_Explanation_LABEL.Text = "ServerPorts_Explanation_LABEL";
            this.ServerPorts_Explanation_LABEL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.DisableHTTPS);
            this.groupBox3.Controls.Add(this.DisableHTTP);
            this.groupBox3.Controls.Add(this.ServerPorts_CancelButton);
            this.groupBox3.Controls.Add(this.ServerPorts_ApplyButton);
            this.groupBox3.Controls.Add(this.ServerPortsHTTPLabel);
            this.groupBox3.Controls.Add(this.spinServerPorts_HTTPSEdit);
            this.groupBox3.Controls.Add(this.ServerPortsHTTPSLabel);
            this.groupBox3.Controls.Add(this.spinServerPorts_HTTPEdit);
            this.groupBox3.Location = new System.Drawing.Point(323, 62);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(304, 249);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "groupBox3";
            // 
            // DisableHTTPS
            // 
            this.DisableHTTPS.AutoSize = true;
            this.DisableHTTPS.Location = new System.Drawing.Point(228, 115);
            this.DisableHTTPS.Name = "DisableHTTPS";
            this.DisableHTTPS.Size = new System.Drawing.Size(61, 17);
            this.DisableHTTPS.TabIndex = 13;
            this.DisableHTTPS.Text = "Disable";
            this.DisableHTTPS.UseVisualStyleBackColor = true;
            // 
            // DisableHTTP
            // 
            this.DisableHTTP.AutoSize = true;
            this.DisableHTTP.Location = new System.Drawing.Point(228, 93);
            this.DisableHTTP.Name = "DisableHTTP";
            this.DisableHTTP.Size = new System.Drawing.Size(61, 17);
            this.DisableHTTP.TabIndex = 12;
            this.DisableHTTP.Text = "Disable";
            this.DisableHTTP.UseVisualStyleBackColor = true;
            // 
            // ServerPorts_CancelButton
            // 
            this.ServerPorts_CancelButton.Enabled = false;
            this.ServerPorts_CancelButton.Location = new System.Drawing.Point(65, 204);
            this.ServerPorts_CancelButton.Name = "ServerPorts_CancelButton";
            this.ServerPorts_CancelButton.Size = new System.Drawing.Size(195, 28);
            this.ServerPorts_CancelButton.TabIndex = 4;
            this.ServerPorts_CancelButton.Text = "ServerPorts_CancelButton";
            this.ServerPorts_CancelButton.UseVisualStyleBackColor = true;
            this.ServerPorts_CancelButton.Click += new System.EventHandler(this.ServerPorts_CancelButton_Click);
            // 
            // ServerPorts_ApplyButton
            // 
            this.ServerPorts_ApplyButton.Enabled = false;
            this.ServerPorts_ApplyButton.Location = new System.Drawing.Point(65, 170);
            this.ServerPorts_ApplyButton.Name = "ServerPorts_ApplyButton";
            this.ServerPorts_ApplyButton.Size = new System.Drawing.Size(195, 28);
            this.ServerPorts_ApplyButton.TabIndex = 3;
            this.ServerPorts_ApplyButton.Text = "ServerPorts_ApplyButton";
            this.ServerPorts_ApplyButton.UseVisualStyleBackColor = true;
            this.ServerPorts_ApplyButton.Click += new System.EventHandler(this.ServerPorts_ApplyButton_Click);
            // 
            // ServerPortsHTTPLabel
            // 
            this.ServerPortsHTTPLabel.Location = new System.Drawing.Point(44, 93);
            this.ServerPortsHTTPLabel.Name = "ServerPortsHTTPLabel";
            this.ServerPortsHTTPLabel.Size = new System.Drawing.Size(117, 13);
            this.ServerPortsHTTPLabel.TabIndex = 10;
            this.ServerPortsHTTPLabel.Text = "ServerPortsHTTPLabel";
            this.ServerPortsHTTPLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // spinServerPorts_HTTPSEdit
            // 
            this.spinServerPorts_HTTPSEdit.Location = new System.Drawing.Point(162, 114);
            this.spinServerPorts_HTTPSEdit.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinServerPorts_HTTPSEdit.Name = "spinServerPorts_HTTPSEdit";
            this.spinServerPorts_HTTPSEdit.Size = new System.Drawing.Size(60, 20);
            this.spinServerPorts_HTTPSEdit.TabIndex = 2;
            this.spinServerPorts_HTTPSEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.spinServerPorts_HTTPSEdit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinServerPorts_HTTPSEdit.ValueChanged += new System.EventHandler(this.ServerPorts_HTTPSEdit_ValueChanged);
            // 
            // ServerPortsHTTPSLabel
            // 
            this.ServerPortsHTTPSLabel.Location = new System.Drawing.Point(32, 116);
            this.ServerPortsHTTPSLabel.Name = "ServerPortsHTTPSLabel";
            this.ServerPortsHTTPSLabel.Size = new System.Drawing.Size(124, 13);
            this.ServerPortsHTTPSLabel.TabIndex = 11;
            this.ServerPortsHTTPSLabel.Text = "ServerPortsHTTPSLabel";
            this.ServerPortsHTTPSLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // spinServerPorts_HTTPEdit
            // 
            this.spinServerPorts_HTTPEdit.Location = new System.Drawing.Point(162, 91);
            this.spinServerPorts_HTTPEdit.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinServerPorts_HTTPEdit.Name = "spinServerPorts_HTTPEdit";
            this.spinServerPorts_HTTPEdit.Size = new System.Drawing.Size(60, 20);
            this.spinServerPorts_HTTPEdit.TabIndex = 1;
            this.spinServerPorts_HTTPEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.spinServerPorts_HTTPEdit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinServerPorts_HTTPEdit.ValueChanged += new System.EventHandler(this.ServerPorts_HTTPEdit_ValueChanged);
            // 
            // AgentConfig
            // 
            this.AgentConfig.Controls.Add(this.AgentConfig_Explanation_LABEL);
            this.AgentConfig.Controls.Add(this.groupBox6);
            this.AgentConfig.Controls.Add(this.groupBox2);
            this.AgentConfig.Location = new System.Drawing.Point(4, 22);
            this.AgentConfig.Name = "AgentConfig";
            this.AgentConfig.Padding = new System.Windows.Forms.Padding(3);
            this.AgentConfig.Size = new System.Drawing.Size(642, 328);
            this.AgentConfig.TabIndex = 2;
            this.AgentConfig.Text = "Agent Config";
            this.AgentConfig.UseVisualStyleBackColor = true;
            this.AgentConfig.Enter += new System.EventHandler(this.AgentConfig_Enter);
            // 
            // AgentConfig_Explanation_LABEL
            // 
            this.AgentConfig_Explanation_LABEL.Location = new System.Drawing.Point(9, 3);
            this.AgentConfig_Explanation_LABEL.Name = "AgentConfig_Explanation_LABEL";
            this.AgentConfig_Explanation_LABEL.Size = new System.Drawing.Size(618, 56);
            this.AgentConfig_Explanation_LABEL.TabIndex = 17;
            this.AgentConfig_Explanation_LABEL.Text = "AgentConfig_Explanation_LABEL";
            this.AgentConfig_Explanation_LABEL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.AgentConfig_ApplyButton);
            this.groupBox6.Controls.Add(this.AgentConfig_CancelButton);
            this.groupBox6.Location = new System.Drawing.Point(9, 235);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(618, 76);
            this.groupBox6.TabIndex = 16;
            this.groupBox6.TabStop = false;
            // 
            // AgentConfig_ApplyButton
            // 
            this.AgentConfig_ApplyButton.Location = new System.Drawing.Point(363, 31);
            this.AgentConfig_ApplyButton.Name = "AgentConfig_ApplyButton";
            this.AgentConfig_ApplyButton.Size = new System.Drawing.Size(106, 28);
            this.AgentConfig_ApplyButton.TabIndex = 12;
            this.AgentConfig_ApplyButton.Text = "AgentConfig_ApplyButton";
            this.AgentConfig_ApplyButton.UseVisualStyleBackColor = true;
            this.AgentConfig_ApplyButton.Click += new System.EventHandler(this.AgentConfig_ApplyButton_Click);
            // 
            // AgentConfig_CancelButton
            // 
            this.AgentConfig_CancelButton.Location = new System.Drawing.Point(485, 31);
            this.AgentConfig_CancelButton.Name = "AgentConfig_CancelButton";
            this.AgentConfig_CancelButton.Size = new System.Drawing.Size(106, 28);
            this.AgentConfig_CancelButton.TabIndex = 13;
            this.AgentConfig_CancelButton.Text = "AgentConfig_CancelButton";
            this.AgentConfig_CancelButton.UseVisualStyleBackColor = true;
            this.AgentConfig_CancelButton.Click += new System.EventHandler(this.AgentConfig_CancelButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.AgentDebug_Label);
            this.groupBox2.Controls.Add(this.agentDebug_checkbox);
            this.groupBox2.Controls.Add(this.AgentConfig_PortLabel);
            this.groupBox2.Controls.Add(this.spinAgentConfig_PortEdit);
            this.groupBox2.Location = new System.Drawing.Point(8, 62);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(619, 167);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // AgentDebug_Label
            // 
            this.AgentDebug_Label.Location = new System.Drawing.Point(187, 84);
            this.AgentDebug_Label.Name = "AgentDebug_Label";
            this.AgentDebug_Label.Size = new System.Drawing.Size(100, 23);
            this.AgentDebug_Label.TabIndex = 16;
            this.AgentDebug_Label.Text = "AgentDebug_Label";
            this.AgentDebug_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // agentDebug_checkbox
            // 
            this.agentDebug_checkbox.AutoSize = true;
            this.agentDebug_checkbox.Location = new System.Drawing.Point(289, 88);
            this.agentDebug_checkbox.Name = "agentDebug_checkbox";
            this.agentDebug_checkbox.Size = new System.Drawing.Size(138, 17);
            this.agentDebug_checkbox.TabIndex = 15;
            this.agentDebug_checkbox.Text = "agentDebug_checkbox";
            this.agentDebug_checkbox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.agentDebug_checkbox.UseVisualStyleBackColor = true;
            this.agentDebug_checkbox.CheckedChanged += new System.EventHandler(this.agentDebug_checkbox_CheckedChanged);
            // 
            // AgentConfig_PortLabel
            // 
            this.AgentConfig_PortLabel.Location = new System.Drawing.Point(171, 57);
            this.AgentConfig_PortLabel.Name = "AgentConfig_PortLabel";
            this.AgentConfig_PortLabel.Size = new System.Drawing.Size(116, 13);
            this.AgentConfig_PortLabel.TabIndex = 10;
            this.AgentConfig_PortLabel.Text = "AgentConfig_PortLabel";
            this.AgentConfig_PortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // spinAgentConfig_PortEdit
            // 
            this.spinAgentConfig_PortEdit.Location = new System.Drawing.Point(289, 55);
            this.spinAgentConfig_PortEdit.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinAgentConfig_PortEdit.Name = "spinAgentConfig_PortEdit";
            this.spinAgentConfig_PortEdit.Size = new System.Drawing.Size(60, 20);
            this.spinAgentConfig_PortEdit.TabIndex = 14;
            this.spinAgentConfig_PortEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.spinAgentConfig_PortEdit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinAgentConfig_PortEdit.ValueChanged += new System.EventHandler(this.AgentConfig_PortEdit_ValueChanged);
            // 
            // AgentAuth
            // 
            this.AgentAuth.Controls.Add(this.groupBox8);
            this.AgentAuth.Controls.Add(this.groupBox7);
            this.AgentAuth.Controls.Add(this.AgentAuthDescription_LABEL);
            this.AgentAuth.Location = new System.Drawing.Point(4, 22);
            this.AgentAuth.Name = "AgentAuth";
            this.AgentAuth.Padding = new System.Windows.Forms.Padding(3);
            this.AgentAuth.Size = new System.Drawing.Size(642, 328);
            this.AgentAuth.TabIndex = 3;
            this.AgentAuth.Text = "Agent Authentication";
            this.AgentAuth.UseVisualStyleBackColor = true;
            this.AgentAuth.Enter += new System.EventHandler(this.AgentAuth_Enter);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.AgentAuthManually_BUTTON);
            this.groupBox8.Controls.Add(this.AddServerButton);
            this.groupBox8.Controls.Add(this.DeleteServerButton);
            this.groupBox8.Location = new System.Drawing.Point(380, 147);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(241, 164);
            this.groupBox8.TabIndex = 7;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "groupBox8";
            // 
            // AgentAuthManually_BUTTON
            // 
            this.AgentAuthManually_BUTTON.Location = new System.Drawing.Point(65, 37);
            this.AgentAuthManually_BUTTON.Name = "AgentAuthManually_BUTTON";
            this.AgentAuthManually_BUTTON.Size = new System.Drawing.Size(75, 23);
            this.AgentAuthManually_BUTTON.TabIndex = 5;
            this.AgentAuthManually_BUTTON.Text = "AgentAuthManually_BUTTON";
            this.AgentAuthManually_BUTTON.UseVisualStyleBackColor = true;
            this.AgentAuthManually_BUTTON.Click += new System.EventHandler(this.AgentAuthManually_BUTTON_Click);
            // 
            // AddServerButton
            // 
            this.AddServerButton.Location = new System.Drawing.Point(65, 66);
            this.AddServerButton.Name = "AddServerButton";
            this.AddServerButton.Size = new System.Drawing.Size(75, 23);
            this.AddServerButton.TabIndex = 2;
            this.AddServerButton.Text = "AddServerButton";
            this.AddServerButton.UseVisualStyleBackColor = true;
            this.AddServerButton.Click += new System.EventHandler(this.AddServerButton_Click);
            // 
            // DeleteServerButton
            // 
            this.DeleteServerButton.Location = new System.Drawing.Point(65, 95);
            this.DeleteServerButton.Name = "DeleteServerButton";
            this.DeleteServerButton.Size = new System.Drawing.Size(75, 23);
            this.DeleteServerButton.TabIndex = 3;
            this.DeleteServerButton.Text = "DeleteServerButton";
            this.DeleteServerButton.UseVisualStyleBackColor = true;
            this.DeleteServerButton.Click += new System.EventHandler(this.DeleteServerButton_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.InstalledKeys_LABEL);
            this.groupBox7.Controls.Add(this.InstalledKeys_LISTBOX);
            this.groupBox7.Location = new System.Drawing.Point(15, 20);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(346, 291);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "groupBox7";
            // 
            // InstalledKeys_LABEL
            // 
            this.InstalledKeys_LABEL.Location = new System.Drawing.Point(6, 16);
            this.InstalledKeys_LABEL.Name = "InstalledKeys_LABEL";
            this.InstalledKeys_LABEL.Size = new System.Drawing.Size(207, 23);
            this.InstalledKeys_LABEL.TabIndex = 1;
            this.InstalledKeys_LABEL.Text = "InstalledKeys_LABEL";
            this.InstalledKeys_LABEL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InstalledKeys_LISTBOX
            // 
            this.InstalledKeys_LISTBOX.FormattingEnabled = true;
            this.InstalledKeys_LISTBOX.Location = new System.Drawing.Point(9, 42);
            this.InstalledKeys_LISTBOX.Name = "InstalledKeys_LISTBOX";
            this.InstalledKeys_LISTBOX.Size = new System.Drawing.Size(323, 238);
            this.InstalledKeys_LISTBOX.TabIndex = 0;
            this.InstalledKeys_LISTBOX.SelectedIndexChanged += new System.EventHandler(this.InstalledKeys_LISTBOX_SelectedIndexChanged);
            // 
            // AgentAuthDescription_LABEL
            // 
            this.AgentAuthDescription_LABEL.Location = new System.Drawing.Point(377, 62);
            this.AgentAuthDescription_LABEL.Name = "AgentAuthDescription_LABEL";
            this.AgentAuthDescription_LABEL.Size = new System.Drawing.Size(245, 82);
            this.AgentAuthDescription_LABEL.TabIndex = 4;
            this.AgentAuthDescription_LABEL.Text = "AgentAuthDescription_LABEL";
            // 
            // HeapSize_TAB
            // 
            this.HeapSize_TAB.AutoScroll = true;
            this.HeapSize_TAB.Controls.Add(this.groupBox5);
            this.HeapSize_TAB.Controls.Add(this.groupBox11);
            this.HeapSize_TAB.Controls.Add(this.HeapSize_Set_Heap_Size_LABEL);
            this.HeapSize_TAB.Location = new System.Drawing.Point(4, 22);
            this.HeapSize_TAB.Name = "HeapSize_TAB";
            this.HeapSize_TAB.Padding = new System.Windows.Forms.Padding(3);
            this.HeapSize_TAB.Size = new System.Drawing.Size(642, 328);
            this.HeapSize_TAB.TabIndex = 4;
            this.HeapSize_TAB.Text = "HeapSize_TAB";
            this.HeapSize_TAB.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.HeapSize_SizeDescription_LABEL);
            this.groupBox5.Controls.Add(this.HeapSetting_TEXTBOX);
            this.groupBox5.Controls.Add(this.HeapSetting_Max_LABEL);
            this.groupBox5.Controls.Add(this.HeapSetting_Min_LABEL);
            this.groupBox5.Controls.Add(this.HeapSetting_TRACKBAR);
            this.groupBox5.Location = new System.Drawing.Point(11, 81);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(609, 113);
            this.groupBox5.TabIndex = 22;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "groupBox5";
            // 
            // HeapSize_SizeDescription_LABEL
            // 
            this.HeapSize_SizeDescription_LABEL.Location = new System.Drawing.Point(434, 84);
            this.HeapSize_SizeDescription_LABEL.Name = "HeapSize_SizeDescription_LABEL";
            this.HeapSize_SizeDescription_LABEL.Size = new System.Drawing.Size(43, 20);
            this.HeapSize_SizeDescription_LABEL.TabIndex = 12;
            this.HeapSize_SizeDescription_LABEL.Text = "HeapSize_SizeDescription_LABEL";
            // 
            // HeapSetting_TEXTBOX
            // 
            this.HeapSetting_TEXTBOX.Location = new System.Drawing.Point(483, 84);
            this.HeapSetting_TEXTBOX.Name = "HeapSetting_TEXTBOX";
            this.HeapSetting_TEXTBOX.Size = new System.Drawing.Size(66, 20);
            this.HeapSetting_TEXTBOX.TabIndex = 11;
            this.HeapSetting_TEXTBOX.Text = "HeapSetting_TEXTBOX";
            this.HeapSetting_TEXTBOX.TextChanged += new System.EventHandler(this.HeapSetting_TEXTBOX_TextChanged);
            // 
            // HeapSetting_Max_LABEL
            // 
            this.HeapSetting_Max_LABEL.AutoSize = true;
            this.HeapSetting_Max_LABEL.Location = new System.Drawing.Point(497, 12);
            this.HeapSetting_Max_LABEL.Name = "HeapSetting_Max_LABEL";
            this.HeapSetting_Max_LABEL.Size = new System.Drawing.Size(131, 13);
            this.HeapSetting_Max_LABEL.TabIndex = 10;
            this.HeapSetting_Max_LABEL.Text = "HeapSetting_Max_LABEL";
            // 
            // HeapSetting_Min_LABEL
            // 
            this.HeapSetting_Min_LABEL.AutoSize = true;
            this.HeapSetting_Min_LABEL.Location = new System.Drawing.Point(68, 12);
            this.HeapSetting_Min_LABEL.Name = "HeapSetting_Min_LABEL";
            this.HeapSetting_Min_LABEL.Size = new System.Drawing.Size(128, 13);
            this.HeapSetting_Min_LABEL.TabIndex = 9;
            this.HeapSetting_Min_LABEL.Text = "HeapSetting_Min_LABEL";
            // 
            // HeapSetting_TRACKBAR
            // 
            this.HeapSetting_TRACKBAR.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.HeapSetting_TRACKBAR.Location = new System.Drawing.Point(71, 28);
            this.HeapSetting_TRACKBAR.Name = "HeapSetting_TRACKBAR";
            this.HeapSetting_TRACKBAR.Size = new System.Drawing.Size(478, 45);
            this.HeapSetting_TRACKBAR.TabIndex = 5;
            this.HeapSetting_TRACKBAR.Scroll += new System.EventHandler(this.HeapSetting_TRACKBAR_Scroll);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.HeapSize_Default_BUTTON);
            this.groupBox11.Controls.Add(this.HeapSize_Apply_BUTTON);
            this.groupBox11.Location = new System.Drawing.Point(11, 252);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(615, 59);
            this.groupBox11.TabIndex = 21;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "groupBox11";
            // 
            // HeapSize_Default_BUTTON
            // 
            this.HeapSize_Default_BUTTON.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.HeapSize_Default_BUTTON.Location = new System.Drawing.Point(391, 19);
            this.HeapSize_Default_BUTTON.Name = "HeapSize_Default_BUTTON";
            this.HeapSize_Default_BUTTON.Size = new System.Drawing.Size(106, 28);
            this.HeapSize_Default_BUTTON.TabIndex = 4;
            this.HeapSize_Default_BUTTON.Text = "HeapSize_Default_BUTTON";
            this.HeapSize_Default_BUTTON.UseVisualStyleBackColor = true;
            this.HeapSize_Default_BUTTON.Click += new System.EventHandler(this.HeapSize_Default_BUTTON_Click);
            // 
            // HeapSize_Apply_BUTTON
            // 
            this.HeapSize_Apply_BUTTON.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.HeapSize_Apply_BUTTON.Location = new System.Drawing.Point(503, 19);
            this.HeapSize_Apply_BUTTON.Name = "HeapSize_Apply_BUTTON";
            this.HeapSize_Apply_BUTTON.Size = new System.Drawing.Size(106, 28);
            this.HeapSize_Apply_BUTTON.TabIndex = 3;
            this.HeapSize_Apply_BUTTON.Text = "HeapSize_Apply_BUTTON";
            this.HeapSize_Apply_BUTTON.UseVisualStyleBackColor = true;
            this.HeapSize_Apply_BUTTON.Click += new System.EventHandler(this.HeapSize_Apply_BUTTON_Click);
            // 
            // HeapSize_Set_Heap_Size_LABEL
            // 
            this.HeapSize_Set_Heap_Size_LABEL.Location = new System.Drawing.Point(8, 3);
            this.HeapSize_Set_Heap_Size_LABEL.Name = "HeapSize_Set_Heap_Size_LABEL";
            this.HeapSize_Set_Heap_Size_LABEL.Size = new System.Drawing.Size(618, 56);
            this.HeapSize_Set_Heap_Size_LABEL.TabIndex = 18;
            this.HeapSize_Set_Heap_Size_LABEL.Text = "HeapSize_Set_Heap_Size_LABEL";
            this.HeapSize_Set_Heap_Size_LABEL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MenuStrip
            // 
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.File_Menu,
            this.Services_Menu,
            this.Help_Menu});
            this.MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(637, 24);
            this.MenuStrip.TabIndex = 1;
            this.MenuStrip.Text = "Menu";
            // 
            // File_Menu
            // 
            this.File_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.File_Exit});
            this.File_Menu.Name = "File_Menu";
            this.File_Menu.Size = new System.Drawing.Size(73, 20);
            this.File_Menu.Text = "File_Menu";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(112, 6);
            // 
            // File_Exit
            // 
            this.File_Exit.Name = "File_Exit";
            this.File_Exit.Size = new System.Drawing.Size(115, 22);
            this.File_Exit.Text = "File_Exit";
            this.File_Exit.Click += new System.EventHandler(this.File_Exit_Click);
            // 
            // Services_Menu
            // 
            this.Services_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Services_RestartServer,
            this.Services_RestartAgent});
            this.Services_Menu.Name = "Services_Menu";
            this.Services_Menu.Size = new System.Drawing.Size(97, 20);
            this.Services_Menu.Text = "Services_Menu";
            this.Services_Menu.Click += new System.EventHandler(this.Services_Menu_Click);
            // 
            // Services_RestartServer
            // 
            this.Services_RestartServer.Name = "Services_RestartServer";
            this.Services_RestartServer.Size = new System.Drawing.Size(189, 22);
            this.Services_RestartServer.Text = "Services_RestartServer";
            this.Services_RestartServer.Click += new System.EventHandler(this.Services_RestartServer_Click);
            // 
            // Services_RestartAgent
            // 
            this.Services_RestartAgent.Name = "Services_RestartAgent";
            this.Services_RestartAgent.Size = new System.Drawing.Size(189, 22);
            this.Services_RestartAgent.Text = "Services_RestartAgent";
            this.Services_RestartAgent.Click += new System.EventHandler(this.Services_RestartAgent_Click);
            // 
            // Help_Menu
            // 
            this.Help_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Help_Help,
            this.Help_Support,
            this.toolStripMenuItem1,
            this.Help_About});
            this.Help_Menu.Name = "Help_Menu";
            this.Help_Menu.Size = new System.Drawing.Size(80, 20);
            this.Help_Menu.Text = "Help_Menu";
            // 
            // Help_Help
            // 
            this.Help_Help.Name = "Help_Help";
            this.Help_Help.Size = new System.Drawing.Size(146, 22);
            this.Help_Help.Text = "Help_Help";
            // 
            // Help_Support
            // 
            this.Help_Support.Name = "Help_Support";
            this.Help_Support.Size = new System.Drawing.Size(146, 22);
            this.Help_Support.Text = "Help_Support";
            this.Help_Support.Click += new System.EventHandler(this.Help_Support_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(143, 6);
            // 
            // Help_About
            // 
            this.Help_About.Name = "Help_About";
            this.Help_About.Size = new System.Drawing.Size(146, 22);
            this.Help_About.Text = "Help_About";
            this.Help_About.Click += new System.EventHandler(this.Help_About_Click);
            // 
            // OperationProgress
            // 
            this.OperationProgress.Name = "OperationProgress";
            this.OperationProgress.Size = new System.Drawing.Size(100, 16);
            // 
            // StatusLabel
            // 
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(141, 17);
            this.StatusLabel.Text = "STATUS_LABEL_TEXT";
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(141, 17);
            this.toolStripStatusLabel2.Text = "STATUS_LABEL_TEXT";
            // 
            // closeUtility
            // 
            this.closeUtility.Location = new System.Drawing.Point(506, 31);
            this.closeUtility.Name = "closeUtility";
            this.closeUtility.Size = new System.Drawing.Size(106, 27);
            this.closeUtility.TabIndex = 8;
            this.closeUtility.Text = "closeUtility";
            this.closeUtility.UseVisualStyleBackColor = true;
            this.closeUtility.Click += new System.EventHandler(this.closeUtility_Click);
            // 
            // cdpConfigUtil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 372);
            this.Controls.Add(this.TabForm);
            this.Controls.Add(this.MenuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MenuStrip;
            this.MaximizeBox = false;
            this.Name = "cdpConfigUtil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.cdpConfigUtil_Load);
            this.TabForm.ResumeLayout(false);
            this.Credentials.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ServerPorts.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinServerPorts_HTTPSEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinServerPorts_HTTPEdit)).EndInit();
            this.AgentConfig.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinAgentConfig_PortEdit)).EndInit();
            this.AgentAuth.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.HeapSize_TAB.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeapSetting_TRACKBAR)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
