/*
 * Runs the uninstall page of the installer. On load it fills every caption from the
 * default-language XML, and the remove button runs each comma-separated action from getAction; the
 * only action it recognises is the old agent removal. A successful removal offers a reboot through
 * a Yes/No prompt, while a failure warns and re-enables the remove button for another try. The
 * progress bar and status label are exposed through public methods, and the info button opens a
 * fresh status grid.
 */
using System;
using System.Windows.Forms;
using setup.Support;
using setup.UninstallPreviousVersions;
using System.Xml;


namespace setup
{
    public partial class UninstallPreviousVersion : PreInstallCheckFail
    {        
        override public string XmlName()
        {
            return "UninstallPreviousVersion";
        }
        public UninstallPreviousVersion()  
        {
            InitializeComponent();            
        }

        public void updateUnInstallProgressBar(int value)
        {
            // Adds to the current value rather than setting it. The bar keeps the default range of
            // 0 to 100, so the running total must stay within it or the assignment throws. Because
            // the maximum is 100, the value is also the percentage: two calls with 25 show 50%.
            UnInstallProgressBar.Value += value;
            ProgressPercentageLabel.Text = UnInstallProgressBar.Value.ToString() + "%";
        }

        public void updateUninstallStatusLabel(string status)
        {
            UninstallStatusLabel.Text = status;
        }

        public void startUninstall()
        {
            // Each run starts from zero, and the percentage text set from the XML at load is
            // cleared.
            UnInstallProgressBar.Value = 0;
            ProgressPercentageLabel.Text = "";
            
            if (getAction().Length == 0)
            {
                return;
            }
            // Entries are not trimmed, so CDP_AGENT_2X must appear with no surrounding spaces;
            // unknown entries are skipped silently.
            string[] actions = getAction().Split(',');

            foreach (string action in actions)
            {
                switch (action)
                {
                    case "CDP_AGENT_2X":
                        {
                            if (!unInstallCDPAgent2x())
                            {
                                // Only a failure re-enables the button that RemoveButton_Click
                                // disabled, so a successful removal cannot be started again from
                                // this page.
                                RemoveButton.Enabled = true;
                            }
                            break;

                        }
                }
            }
        }

        protected bool unInstallCDPAgent2x()
        { 
            

            UnInstallVersionBase unInstall2X = new UnInstallVersion2x(this);

            if (unInstall2X.unInstall())
            {
                string messageString;
                string titleString;
                XmlNode lang = Configuration.getLanguageRootNode(Configuration.defaultLanguage);
                XmlNode node;

                // Both strings are found by searching the siblings of the language root's first
                // grandchild for a matching index attribute, then taking that node's value
                // attribute.
                node = Configuration.getSiblingNodeOnAttribute(lang.FirstChild.FirstChild, "index", "ProgramRebootPrompt");
                messageString = node.Attributes.GetNamedItem("value").Value;
                node = Configuration.getSiblingNodeOnAttribute(lang.FirstChild.FirstChild, "index", "ProgramRebootTitle");
                titleString = node.Attributes.GetNamedItem("value").Value;

                // Either answer returns true, so the result reports only that the removal
                // succeeded; Yes also calls shutDownSystem before returning.
                DialogResult result = MessageBox.Show(messageString, titleString, MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                {
                    return true;
                }
                else
                {
                    setup.UninstallPreviousVersions.UnInstallUtil.shutDownSystem();
                    return true;

                }                
            }
            // Reached only when unInstall reports failure; startUninstall then re-enables the
            // remove button.
            MessageBox.Show("Uninstall unsuccessfull. Please try uninstall again", "Warn");
            return false;
        }

        private void NextButton_Click(object sender, EventArgs e)
        { }

        private void UninstallForm_Load(object sender, EventArgs e)
        {
            try
            {
                base.Load_event(sender, e);
                AssignValuesToControls(Configuration.getLanguageRootNode(Configuration.defaultLanguage));
            }
            catch
            {
                throw;
            }
        }

        private void AssignValuesToControls(XmlNode list)
        {
            // Without a language root the page cannot be labelled. Application.Exit only asks the
            // message loops to close, so the return is what stops the lookups below.
            if (list == null)
            {
                MessageBox.Show("XML file not found");
                Application.Exit();
                return;
            }
            try
            {
                // Assign values to form controls.
                XmlNode node;

                node = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "NextButton");                    
                NextButton.Text = node.Attributes.GetNamedItem("value").Value;

                node = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "CancelBtn");                    
                CancelBtn.Text = node.Attributes.GetNamedItem("value").Value;

                node = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "PreviousButton");                    
                PreviousButton.Text = node.Attributes.GetNamedItem("value").Value;

                node = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "UnInstallLabel");                    
                UnInstallLabel.Text = node.Attributes.GetNamedItem("value").Value;

                node = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "UninstallTitleLabel");                    
                UninstallTitleLabel.Text = node.Attributes.GetNamedItem("value").Value;

                node = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "RemoveButton");                    
                RemoveButton.Text = node.Attributes.GetNamedItem("value").Value;

                node = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "Note1Label");                    
                Note1Label.Text = node.Attributes.GetNamedItem("value").Value;  
                
                node = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "Note2Label");                    
                Note2Label.Text = node.Attributes.GetNamedItem("value").Value;

                node = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "NoteMessage1Label");                    
                NoteMessage1Label.Text = node.Attributes.GetNamedItem("value").Value;

                node = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "NoteMessage2Label");                    
                NoteMessage2Label.Text = node.Attributes.GetNamedItem("value").Value;

                node = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "UninstallStatusLabel");                    
                UninstallStatusLabel.Text = node.Attributes.GetNamedItem("value").Value;

                node = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ProgressPercentageLabel");                    
                ProgressPercentageLabel.Text = node.Attributes.GetNamedItem("value").Value;

                node = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "InfoButton");                    
                InfoButton.Text = node.Attributes.GetNamedItem("value").Value;
            }
            catch (NullReferenceException nullEx)
            {
                // A missing value attribute, or a null node from the lookup, ends up here; it is
                // logged with its stack trace and then rethrown to the load handler.
                Configuration.Log.write(nullEx.Message);
                Configuration.Log.write(nullEx.StackTrace);
                throw;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void PreviousButton_Click(object sender, EventArgs e)
        {
            PreInstallCheck preinstallCheck = new PreInstallCheck();
            // This page is hidden, not closed, and ShowDialog blocks this handler until the check
            // page is closed.
            Visible = false;
            preinstallCheck.ShowDialog(); 
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // Cancelling is left entirely to the base page's handler.
            base.CancelBtn_event(sender, e);
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            // Disabled before the run starts; startUninstall decides whether it is enabled again.
            RemoveButton.Enabled = false;
            startUninstall();
        }                

        private void InfoButton_Click(object sender, EventArgs e)
        {
            // Each click builds a new modeless info window whose constructor reruns the checks, so
            // every window shows the state at the moment it was opened.
            UninstallInfo info =  new UninstallInfo();
            info.Visible = true;
        }

    }
}
