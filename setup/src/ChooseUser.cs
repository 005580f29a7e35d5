/*
 * A wizard page that chooses the account the installer records: the local system account, or a
 * named user whose password is checked against the directory before the wizard moves on. The
 * Browse button opens a directory object picker. A picked user's down-level name, path and schema
 * class are written to the installer configuration and to the log. Next checks the typed
 * credentials. A name with a backslash is checked through LDAP on its domain part. A name without
 * one can be checked against this machine through WinNT. On success, LOCAL_ACCOUNT, ACCOUNT_NAME
 * and ACCOUNT_PASSWORD are set, and the base class hides this page and shows the next sibling
 * screen. The radio and text-change handlers keep the entry controls and Next in step, and load
 * sets the system account as the default and fills the labels from the language file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using setup.authentication;
using System.DirectoryServices;
using CubicOrange.Windows.Forms;
using CubicOrange.Windows.Forms.ActiveDirectory;
using Microsoft.Win32;
using System.Net;

namespace setup
{
    public partial class ChooseUser : setup.Support.FormsBase
    {
        public ChooseUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base load passes this name to Configuration.showScreenOnUpgrade to decide whether
        /// the page is skipped; the base version throws if a page does not override it.
        /// </summary>
        public override string XmlName()
        {
            return "ChooseUser";
        }


        private void UserPickerBtn_Click(object sender, EventArgs e)
        {

            // see 'ShowGetObjectDialog'
            // from http://www.codeproject.com/csharp/DirectoryObjectPicker.asp

            try
            {
                // The picker allows only user objects, from all locations, and starts in the
                // domain the machine has joined.
                ObjectTypes types = ObjectTypes.None;
                types |= ObjectTypes.Users;
                ObjectTypes defaultTypes = ObjectTypes.None;
                defaultTypes |= ObjectTypes.Users;
                Locations loc = Locations.None;
                loc |= (Locations.All);
                Locations defaultLocations = Locations.None;
                defaultLocations |= Locations.JoinedDomain;

                DirectoryObjectPickerDialog picker = new DirectoryObjectPickerDialog();
                picker.AllowedObjectTypes = types;
                picker.DefaultObjectTypes = defaultTypes;
                picker.AllowedLocations = loc;
                picker.DefaultLocations = defaultLocations;
                picker.MultiSelect = false;
                picker.TargetComputer = "";

                // Passing this page as owner keeps the picker modal over the wizard; Cancel or
                // close skips all the work below.
                DialogResult result = picker.ShowDialog(this);

                if (result == DialogResult.OK)
                {
                    DirectoryObject[] dirs = picker.SelectedObjects;
                    // A null selection returns without touching the configuration or the edit box.
                    if(dirs == null)
                        return;
                    // The builder is created outside the loop, so each log write carries the text
                    // of every earlier entry as well as the current one.
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < dirs.Length; i++)
                    {
                        string downLevelName;
                        try
                        {
                        // A local account has no UPN to translate, so the fallback builds
                        // HOSTNAME\name; for example host SRV01 and user svc give SRV01\svc.
                        downLevelName = NameTranslator.TranslateUpnToDownLevel(dirs[i].Upn);
                        }
                        catch (Exception)
                        {
                            downLevelName = Dns.GetHostName() + @"\" + dirs[i].Name;
                        }                        
                        // With MultiSelect off only one object comes back, so the values set here
                        // are never overwritten within one call.
                        Configuration.InstallerConfiguration.Set("ACCOUNT_NAME", downLevelName);                        
                        // Setting the text raises userEditBox_TextChanged, so Next is re-evaluated
                        // against the password box.
                        userEditBox.Text = downLevelName;
                        
                        // Path and schema class are only stored here; typing a different name
                        // afterwards leaves the values from the last pick in the configuration.
                        Configuration.InstallerConfiguration.Set("ACCOUNT_PATH", dirs[i].Path);
                        Configuration.InstallerConfiguration.Set("ACCOUNT_SCHEMA", dirs[i].SchemaClassName);

                        sb.Append(string.Format("Name: \t\t {0}", dirs[i].Name));
                        sb.Append(Environment.NewLine);
                        sb.Append(string.Format("UPN: \t\t {0}", dirs[i].Upn));
                        sb.Append(Environment.NewLine);
                        sb.Append(string.Format("Path: \t\t {0}", dirs[i].Path));
                        sb.Append(Environment.NewLine);
                        sb.Append(string.Format("Schema Class: \t\t {0} ", dirs[i].SchemaClassName));
                        sb.Append(Environment.NewLine);
                        sb.Append(string.Format("Down-level Name: \t\t {0} ", downLevelName));
                        sb.Append(Environment.NewLine);
                        sb.Append(Environment.NewLine);
                        // The log gets name, UPN, path, schema class and translated name, one per
                        // line, with a blank line after each object.
                        Configuration.Log.write(sb.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the picker is shown to the user instead of ending the wizard.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// The base finds the previous sibling in the SCREEN list from the form's name and hides
        /// this page rather than closing it.
        /// </summary>
        public void PreviousButton_Click(object sender, EventArgs e)
        {
            base.PreviousButton_event(sender, e);
        }

        public void NextButton_Click(object sender, EventArgs e)
        {
            if (UserAccountRadio.Checked)
            {
                // The two slots hold domain and user name; the domain branch replaces the array
                // with the split result, while the local branch fills it in place.
                String[] domain = new string[2];
                try
                {
                    if (userEditBox.Text.Contains(@"\"))
                    {
                        // Exactly one backslash is accepted, so the name authenticated is the name
                        // stored; "\svc" gives an empty domain.
                        domain = userEditBox.Text.Split('\\');
                        // For example "CORP\svc" splits into CORP and svc, while "a\b\c" gives
                        // three parts and is rejected through the generic catch below.
                        if (domain.Length != 2)
                            throw new Exception("incomplete or improper domainname\\username");

                        Userauthentication ua =
                            new Userauthentication("LDAP://" + domain[0]);

                        // False means the bind worked but no SAMAccountName matched; a failed bind
                        // throws instead and ends in the catch below.
                        if (ua.IsDomainAuthenticated(domain[0], domain[1], PasswordEdit.Text))
                        {
                            // The domain branch also stores LOCAL_ACCOUNT as TRUE, the same as the
                            // local branch; only the system account path stores FALSE.
                            Configuration.InstallerConfiguration.Set("LOCAL_ACCOUNT", "TRUE");
                            Configuration.InstallerConfiguration.Set("ACCOUNT_NAME", userEditBox.Text);
                            Configuration.InstallerConfiguration.Set("ACCOUNT_PASSWORD", PasswordEdit.Text);

                            // Navigation runs inside the try, so a failure to find the next screen
                            // also shows the authentication message.
                            base.NextButton_event(sender, e);
                        }
                        else
                            MessageBox.Show(
                                "Could not validate domain user name and password. "
                                + "Re-enter user name and password using format domainname\\username",
                                "Authentication Faliure",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (MessageBox.Show(
                        "Domain name not defined in format domainname\\username, "
                        + "Do you want to use local Account?",
                        "Use Local Account",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // A name without a backslash is checked against the local machine through
                        // the WinNT provider instead of LDAP.
                        domain[0] = Environment.MachineName;
                        domain[1] = userEditBox.Text;
                        Userauthentication ua =
                            new Userauthentication("WinNT://" + domain[0]);
                        if (ua.IsLocalAuthenticated(domain[0], domain[1], PasswordEdit.Text))
                        {
                            Configuration.InstallerConfiguration.Set("LOCAL_ACCOUNT", "TRUE");
                            Configuration.InstallerConfiguration.Set("ACCOUNT_NAME", userEditBox.Text);
                            Configuration.InstallerConfiguration.Set("ACCOUNT_PASSWORD", PasswordEdit.Text);

                            base.NextButton_event(sender, e);
                        }
                        else
                            MessageBox.Show(
                                "Could not validate local user name and password. "
                                + "Re-enter user name and password",
                                "Authentication Faliure",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception)
                {
                    // Every exception in the user branch lands here: a bad split, a failed bind,
                    // or a navigation error. Nothing is stored unless authentication succeeded
                    // first.
                    MessageBox.Show(
                        "Could not validate user name and password. "
                        + "Re-enter user name and password",
                        "Authentication Faliure",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // The system account needs no name or password, so nothing is checked before
                // moving on.
                Configuration.InstallerConfiguration.Set("LOCAL_ACCOUNT", "FALSE");

                // ACCOUNT_NAME and ACCOUNT_PASSWORD are left unchanged on this path, so values
                // from an earlier pick or attempt stay in the configuration.
                base.NextButton_event(sender, e);
            }
        }

        /// <summary>
        /// The base asks once for exit confirmation using prompt text from the language file, and
        /// exits the application on Yes.
        /// </summary>
        public void CancelBtn_Click(object sender, EventArgs e)
        {
            base.CancelBtn_event(sender, e);
        }

        /// <summary>
        /// The handler does not read Checked, so the same enabling runs whichever way the button
        /// changes. The Next rule matches the two text-change handlers.
        /// </summary>
        private void UserAccountRadio_CheckedChanged(object sender, EventArgs e)
        {
            BrowseButton.Enabled = true;
            userEditBox.Enabled = true;
            PasswordEdit.Enabled = true;
            // Next stays disabled until both a user name and a password are entered.
            if (PasswordEdit.Text.Length > 0 && userEditBox.Text.Length > 0)
                NextButton.Enabled = true;
            else
                NextButton.Enabled = false;
        }

        private void LocalSystemAccountRadio_CheckedChanged(object sender, EventArgs e)
        {
            // The user account option enables them again.
            BrowseButton.Enabled = false;
            PasswordEdit.Enabled = false;
            userEditBox.Enabled = false;
            // Next is enabled without any input, because the system account path stores only
            // LOCAL_ACCOUNT.
            NextButton.Enabled = true;
        }

        private void ChooseUser_Load(object sender, EventArgs e)
        {
            // The base load runs first so a page that is skipped on upgrade hands off before this
            // page's defaults are applied.
            base.Load_event(sender, e);
            // The system account is the default choice each time the page loads.
            LocalSystemAccountRadio.Checked = true;
            // Checking the system radio above has already run its change handler; these lines pin
            // the remaining state even if handlers ran in another order.
            userEditBox.Enabled = false;
            UserAccountRadio.Checked = false;
            // The window title comes from PRODUCT_TITLE in the installer configuration.
            this.Text = setup.Configuration.InstallerConfiguration.Get("PRODUCT_TITLE") ;
            try
            {
                // Labels always come from the default language's root node; a null root is handled
                // inside AssignValuesToControls.
                this.AssignValuesToControls(
                    Configuration.getLanguageRootNode(Configuration.defaultLanguage));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Every control label comes from the language file by control name; a missing entry is
        /// logged and rethrown.
        /// </summary>
        private void AssignValuesToControls(XmlNode list)
        {
            // After Application.Exit execution continues, so this method returns before the lookups.
            if (list == null)
            {
                // Execution goes on after Application.Exit, hence the return straight after it.
                MessageBox.Show("List was null");
                Application.Exit();
                return;
            }
            try
            {
                // Each lookup starts at the first grandchild of the language root and finds the
                // sibling whose index attribute equals the key; its value attribute becomes the
                // control text. A missing key leaves n1 null, so the next line throws a
                // NullReferenceException.
                XmlNode n1 = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "NextButton");
                NextButton.Text = n1.Attributes.GetNamedItem("value").Value;

                n1 = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "CancelBtn");
                CancelBtn.Text = n1.Attributes.GetNamedItem("value").Value;

                n1 = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "PreviousButton");
                PreviousButton.Text = n1.Attributes.GetNamedItem("value").Value;

                n1 = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "BrowseButton");
                BrowseButton.Text = n1.Attributes.GetNamedItem("value").Value;

                n1 = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ChooserDescriptionLabel");
                // The keys do not always match control names: ChooserDescriptionLabel fills
                // ChooseUserExplanation.
                ChooseUserExplanation.Text = n1.Attributes.GetNamedItem("value").Value;

                n1 = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ChooserUserLabel");
                ChooserUserLabel.Text = n1.Attributes.GetNamedItem("value").Value;

                n1 = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "LocalSystemAccountRadio");
                LocalSystemAccountRadio.Text = n1.Attributes.GetNamedItem("value").Value;

                n1 = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "UserAccountRadio");
                UserAccountRadio.Text = n1.Attributes.GetNamedItem("value").Value;

                n1 = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ChooserPassLabel");
                ChooserPassLabel.Text = n1.Attributes.GetNamedItem("value").Value;

                n1 = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ChooseUserBrief");
                ChooseUserBrief.Text = n1.Attributes.GetNamedItem("value").Value;
            }
            catch (NullReferenceException nre)
            {
                // Message and stack trace are logged before the rethrow, so the failing key can be
                // traced from the log.
                Configuration.Log.write(nre.Message);
                Configuration.Log.write(nre.StackTrace);
                throw;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Next is enabled only while both boxes hold at least one character; the user name handler
        /// below applies the same test.
        /// </summary>
        private void PasswordEdit_TextChanged(object sender, EventArgs e)
        {
            if (PasswordEdit.Text.Length > 0 && userEditBox.Text.Length > 0)
                NextButton.Enabled = true;
            else
                NextButton.Enabled = false;
        }

        private void userEditBox_TextChanged(object sender, EventArgs e)
        {
            if (PasswordEdit.Text.Length > 0 && userEditBox.Text.Length > 0)
                NextButton.Enabled = true;
            else
                NextButton.Enabled = false;
        }

        /// <summary>
        /// Closing from the title bar is routed to the base, which shows the exit prompt and
        /// cancels the close unless exit is confirmed.
        /// </summary>
        private void ChooseUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            base.FormClosingEvent_event(sender, e);
        }
    }
}
