/*
 * Drives the setup page that asks for a server user name and password. On load it takes its window
 * title and label texts from the default language XML, prefills the name from
 * InstallerConfiguration, and disables Next or Previous when the neighbour key for ServerUserName
 * has no registered form. Next checks the entries, writes SERVER_USER_NAME and SERVER_USER_PASS
 * into InstallerConfiguration, and only then hands off to the base class's NextButton_event.
 * Previous and Cancel go straight to the base handlers.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.DirectoryServices;

namespace setup
{
    public partial class ServerUserName : setup.Support.FormsBase
    {
        public ServerUserName()
        {
            InitializeComponent();
        }

        public override string XmlName()
        {
            return "ServerUserName";
        }

        public void PreviousButton_Click(object sender, System.EventArgs e)
        {
            PreviousButton_event(sender, e);
        }

        public void CancelBtn_Click(object sender, System.EventArgs e)
        {
            CancelBtn_event(sender, e);
        }

        public void NextButton_Click(object sender, System.EventArgs e)
        {
            // The match check runs first and uses localized text, so abc against abd fails here.
            // Two empty passwords pass this check and are caught by the length check below.
            if(PasswordEdit.Text != PasswordVerify.Text)
            {
                XmlNode n = Configuration.getLanguageRootNode(Configuration.defaultLanguage);
                // The message is found by its index attribute, starting from the first child of
                // the language node's first child.
                XmlNode o = Configuration.getSiblingNodeOnAttribute(n.FirstChild.FirstChild, "index", "ServerUserNameValidateFail");
                string m = o.Attributes.GetNamedItem("value").Value;
				
                MessageBox.Show(m, "Error");
                return;
            }
            // Only an empty user name is rejected; a single space, for example, passes.
            if(userEditBox.Text.Length<1)
            {
                MessageBox.Show("You must specify a username", "Error");
                return;
            }
            if(PasswordEdit.Text.Length<1)
            {
                MessageBox.Show("You must specify a password", "Error");
                return;
            }

            // Set replaces any earlier value, so coming back to this page and pressing Next again
            // overwrites both settings.
            Configuration.InstallerConfiguration.Set("SERVER_USER_NAME", userEditBox.Text);
            Configuration.InstallerConfiguration.Set("SERVER_USER_PASS", PasswordEdit.Text);

            // This runs after the settings are stored, so whatever the base handler does next can
            // see them.
            NextButton_event(sender, e);
        }
		
        private void AssignValuesToControls(XmlNode list)
        {
            // Application.Exit does not stop this method, so it returns before the lookups below.
            if (list == null)
            {
                MessageBox.Show("List was null");
                Application.Exit();
                return;
            }
            try
            {
                // Each text comes from the language entry whose index matches. A missing entry
                // leaves o null, and the resulting NullReferenceException is caught below, logged,
                // and ends the installer.
                XmlNode o = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "NextButton");
                NextButton.Text = o.Attributes.GetNamedItem("value").Value;
                o = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "CancelBtn");
                CancelBtn.Text = o.Attributes.GetNamedItem("value").Value;
                o = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "PreviousButton");
                PreviousButton.Text = o.Attributes.GetNamedItem("value").Value;
                o = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ServerUserNameUserLabel");
                ServerUserNameUserLabel.Text = o.Attributes.GetNamedItem("value").Value;
                o = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ServerUserNamePassLabel");
                ServerUserNamePassLabel.Text = o.Attributes.GetNamedItem("value").Value;
                // The lookup key is ServerUserNameVerifyLabel, not the control's own name.
                o = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ServerUserNameVerifyLabel");
                ServerUserNamePassVerifyLabel.Text = o.Attributes.GetNamedItem("value").Value;
                o = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ServerUserNameDetails");
                ServerUserNameDetails.Text = o.Attributes.GetNamedItem("value").Value;		
                o = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ServerUserNameDetails");
                ServerUserNameDetails.Text = o.Attributes.GetNamedItem("value").Value;
                o = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ServerUserNameDescription");
                ServerUserNameDescription.Text = o.Attributes.GetNamedItem("value").Value;
            }
            catch (NullReferenceException e)
            {
                Configuration.Log.write(e.Message);
                Configuration.Log.write(e.StackTrace);
                MessageBox.Show("The installer encountered an error.");
                Application.Exit();
            }
        }
		
        private void ServerUserName_Load(object sender, EventArgs e)
        {
            try
            {
	            base.Load_event(sender, e);
                Text = Configuration.InstallerConfiguration.Get("PRODUCT_TITLE");

                // Prefills the name from any value already stored, such as one written by this
                // page's Next handler on an earlier pass.
                userEditBox.Text = Configuration.InstallerConfiguration.Get("SERVER_USER_NAME");
                NextButton.Select();
                AssignValuesToControls(Configuration.getLanguageRootNode(Configuration.defaultLanguage));

                XmlNodeList n = Configuration.SetupDirectivesXML.GetElementsByTagName("SCREEN");
                // Neighbours are looked up under this page's own "ServerUserName" screen entry.
                string next_ident = Configuration.getNextSiblingNodeOnName(n[0].ChildNodes, "ServerUserName");
                Form f = DialogRegistry.getNextDialog(next_ident);
                // getNextDialog throws when this page has no SCREEN entry, because the neighbour
                // lookup then returns null. A key with no registered form disables the button
                // instead.
                if(f==null){ NextButton.Enabled = false; }
                next_ident = Configuration.getPreviousSiblingNodeOnName(n[0].ChildNodes, "ServerUserName");
                f = DialogRegistry.getNextDialog(next_ident);
                if(f==null){ PreviousButton.Enabled = false; }
            }
            catch
            {
                throw;
            }
        }
    }
}
