/*
 * Drives the last setup page, whose Finish button logs completion and exits the application. On
 * load it runs the base Load_event, fills the button and label texts from the default language
 * XML, disables Finish or Previous when the looked-up neighbour key has no registered form, and
 * sets the window title from PRODUCT_TITLE. Previous, Cancel and closing the window are passed to
 * the base class handlers.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace setup
{
    public partial class SetupComplete : setup.Support.FormsBase
    {
        public override string XmlName() { return "SetupComplete"; }

        public SetupComplete()
        {
            InitializeComponent();
        }

        private void PreviousButton_Click(object sender, EventArgs e)
        {
            PreviousButton_event(sender, e); 
        }

        private void FinishButton_Click(object sender, EventArgs e)
        {
	        try
	        {
                Configuration.Log.write("Install complete");

                Application.Exit();
            }
	        catch(System.Exception ex)
	        {
                // Any exception from the log write or from Exit is shown with its message, and
                // Exit is then called again.
                MessageBox.Show("There was a problem executing the component installers ('" + ex.Message + "')", "Error");
                Application.Exit();
	        }
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            CancelBtn_event(sender, e);
        }

        private void SetupComplete_Load(object sender, EventArgs e)
        {
	        base.Load_event(sender, e);

            AssignValuesToControls(Configuration.getLanguageRootNode(Configuration.defaultLanguage));
            XmlNodeList n = Configuration.SetupDirectivesXML.GetElementsByTagName("SCREEN");
            // Finish ends setup rather than opening a next screen, and this page's own entry has
            // none, so Finish follows the "License" entry; Previous follows this page's own entry.
            string next_ident = Configuration.getNextSiblingNodeOnName(n[0].ChildNodes, "License");
            Form f = DialogRegistry.getNextDialog(next_ident);
            // A key with no registered form disables Finish, while a missing License entry makes
            // getNextDialog throw.
            if (f == null) { FinishButton.Enabled = false; }
            next_ident = Configuration.getPreviousSiblingNodeOnName(n[0].ChildNodes, "SetupComplete");
            f = DialogRegistry.getNextDialog(next_ident);
            // Previous is disabled the same way when no form is registered for its key.
            if (f == null) { PreviousButton.Enabled = false; }

            this.Text = Configuration.InstallerConfiguration.Get("PRODUCT_TITLE");
        }

        private void AssignValuesToControls(XmlNode list)
        {
            // Exit does not return, so this method returns before list.FirstChild below.
            if (list == null)
            {
                MessageBox.Show("List was null");
                Application.Exit();
                return;
            }
            try
            {
                // Unlike ServerUserName, this method does not catch a missing language entry, so
                // the NullReferenceException propagates out to SetupComplete_Load.
                XmlNode o = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "FinishButton");
                FinishButton.Text = o.Attributes.GetNamedItem("value").Value;
                o = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "PreviousButton");
                PreviousButton.Text = o.Attributes.GetNamedItem("value").Value;
                o = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "CancelBtn");
                CancelBtn.Text = o.Attributes.GetNamedItem("value").Value;
                o = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "CompleteBrief");
                // The index is CompleteBrief, even though the label is named FinishBrief.
                FinishBrief.Text = o.Attributes.GetNamedItem("value").Value;
                o = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "CompleteExplanation");
                CompleteExplanation.Text = o.Attributes.GetNamedItem("value").Value;
            }
            catch
            {
                throw;
            }
        }

        private void SetupComplete_FormClosing(object sender, FormClosingEventArgs e)
        {
	        // Every close of this window goes through the base handler, including one started by
	        // Application.Exit, which raises FormClosing on open forms.
	        FormClosingEvent_event(sender, e);
        }
    }
}
