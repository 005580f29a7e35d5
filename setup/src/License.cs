/*
 * Shows the licence page of a setup wizard. On load it runs the inherited load handler, takes the
 * window title from the installer configuration, and sets button and label texts from the default
 * language's node. It then reads the licence text from a file whose path that node names, and
 * disables Next or Previous when no dialog is registered for the neighbouring screen. Button
 * clicks and form closing are passed to inherited handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace setup
{
    public partial class License : Support.FormsBase
    {
        
        /// <summary>
        /// XmlName returns this field, so assigning it changes the name the page reports.
        /// </summary>
        public string ControlName = "License";
        

        

        public License()
        {
            InitializeComponent();
        }

        public override string XmlName()
        {
            return ControlName;
        }

        /// <summary>
        /// Label texts come from entries matched on their "index" attribute among the siblings of
        /// list.FirstChild.FirstChild. The "LicenseText" entry holds a file path, not the licence
        /// text itself.
        /// </summary>
        private void AssignValuesToControls(XmlNode list)
        {
            string lpath = null;
            if (list == null)
            {
                // Application.Exit does not end this method, so the return below is what stops the
                // null list from being used.
                MessageBox.Show("List was null");
                System.Windows.Forms.Application.Exit();
                return;
            }
            try
            {
                // Cleared first because the loop below appends. Every line gets a trailing CRLF,
                // the last one included.
                LicenseText.Text = "";
                // A null lookup result or a missing value attribute makes the next line throw
                // NullReferenceException, which is logged and rethrown below.
                XmlNode startNode = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "NextButton");
                NextButton.Text = startNode.Attributes.GetNamedItem("value").Value;
                startNode = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "CancelBtn");
                CancelBtn.Text = startNode.Attributes.GetNamedItem("value").Value;
                startNode = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "PreviousButton");
                PreviousButton.Text = startNode.Attributes.GetNamedItem("value").Value;
                startNode = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "LicenseAgreement");
                LicenseAgreement.Text = startNode.Attributes.GetNamedItem("value").Value;
                startNode = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "LicenseText");
                // A relative path here is resolved by StreamReader against the process's current
                // directory.
                lpath = startNode.Attributes.GetNamedItem("value").Value;
                using (StreamReader file = new StreamReader(lpath))
                {
                    string v;
                    while ((v = file.ReadLine()) != null)
                    {
                        // ReadLine strips each line ending, so LF-only files come out with CRLF
                        // endings too.
                        LicenseText.Text = LicenseText.Text + v + "\r\n";
                    }
                }
            }
            catch (IOException io)
            {
                // Both handlers log only the message and rethrow with the original stack. Other
                // exception types, such as UnauthorizedAccessException, pass through without being
                // logged.
                Configuration.Log.write(io.Message);
                throw;
            }
            catch (NullReferenceException re)
            {
                Configuration.Log.write(re.Message);
                throw;
            }
        }


        public void PreviousButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The bare catch and rethrow changes nothing: exceptions from the inherited
                // handler propagate as if no try were present.
                PreviousButton_event(sender, e);
            }
            catch
            {
                throw;
            }
        }

        public void NextButton_Click(object sender, EventArgs e)
        {
            try
            {
                NextButton_event(sender, e);
            }
            catch
            {
                throw;
            }
        }

        public void CancelBtn_Click(object sender, EventArgs e)
        {
            // Forwarded directly to the inherited cancel handler.
            CancelBtn_event(sender, e);
        }

        /// <summary>
        /// Load_event runs before the labels are filled. Each navigation button is disabled when no
        /// dialog is registered for the neighbouring entry of the first SCREEN element, so at least
        /// one SCREEN element must exist.
        /// </summary>
        private void License_Load(object sender, EventArgs e)
        {
            
            Load_event(sender, e);
            this.Text = Configuration.InstallerConfiguration.Get("PRODUCT_TITLE");
            // Gives the Next button the initial focus.
            NextButton.Select();
            AssignValuesToControls(Configuration.getLanguageRootNode(Configuration.defaultLanguage));
            XmlNodeList arr = Configuration.SetupDirectivesXML.GetElementsByTagName("SCREEN");
            // Example: if the first SCREEN's children are Welcome, License and Finish, target is
            // Finish here and Welcome for the previous lookup below.
            string target = Configuration.getNextSiblingNodeOnName(arr[0].ChildNodes, "License");
            System.Windows.Forms.Form nextDialog = DialogRegistry.getNextDialog(target);
            if (nextDialog == null)
            {
                this.NextButton.Enabled = false;
            }
            target = Configuration.getPreviousSiblingNodeOnName(arr[0].ChildNodes, "License");
            // The same variable is reused for the previous-screen lookup. A null result disables
            // only PreviousButton.
            nextDialog = DialogRegistry.getNextDialog(target);
            if (nextDialog == null)
            {
                PreviousButton.Enabled = false;
            }
            
        }

        private void License_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The closing event and its FormClosingEventArgs go unchanged to the inherited
            // handler.
            FormClosingEvent_event(sender, e);
        }
    }
}
