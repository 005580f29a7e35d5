/*
 * Shows an installer screen where the user picks the program directory and sees free and total
 * space on the ready fixed and network drives. On load it reads the current "INSTALLDIR" value and
 * the product title from the installer configuration. It fills every label and button from the
 * default language's XML text entries and builds the drive list. It then disables Next or Previous
 * when the dialog registry has no form for the neighbouring screen. The directory box writes
 * "INSTALLDIR" back on every edit and again before Next moves on, so later screens read the chosen
 * path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using setup.Support;

namespace setup
{
    public partial class ProgramPath : FormsBase
    {
        public ProgramPath()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives the same name that ProgramPath_Load searches for among the SCREEN children to find
        /// the neighbouring screens.
        /// </summary>
        public override string XmlName()
        {
            return "ProgramPath";
        }

        public void PreviousButton_Click(Object sender, EventArgs e)
        {
            base.PreviousButton_event(sender, e);
        }

        public void CancelBtn_Click(Object sender, EventArgs e)
        {
            base.CancelBtn_event(sender, e);
        }

        /// <summary>
        /// Stores the directory again just before the base navigation, so the value is in the
        /// configuration before the next screen takes over.
        /// </summary>
        public void NextButton_Click(Object sender, EventArgs e)
        {
            Configuration.InstallerConfiguration.Set("INSTALLDIR", InstallationDirectory.Text);
            base.NextButton_event(sender, e);
        }

        /// <summary>
        /// Keeps the current text when the dialog returns an empty SelectedPath, for example after
        /// the user cancels without a folder.
        /// </summary>
        private void BrowseButton_Click(object sender, EventArgs e)
        {
            this.ProgramDirFolderDialog.ShowDialog();
            if (!ProgramDirFolderDialog.SelectedPath.Equals("") &&
                 !ProgramDirFolderDialog.Equals(String.Empty))
            {
                 InstallationDirectory.Text = ProgramDirFolderDialog.SelectedPath;
            }
        }

        private void ProgramPath_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs the shared base load first, before this screen sets its own title, texts
                // and button states.
                base.Load_event(sender, e);  // force the base class to do something
                
                // clear the diskspace list
                DiskFreeList.Items.Clear();
                
                this.Text = Configuration.InstallerConfiguration.Get("PRODUCT_TITLE");

                this.NextButton.Select();
                
                // Setting the text raises InstallationDirectory_TextChanged, which writes the same
                // value straight back to "INSTALLDIR".
                InstallationDirectory.Text = Configuration.InstallerConfiguration.Get("INSTALLDIR");

                AssignValuesToControls(Configuration.getLanguageRootNode(Configuration.defaultLanguage));

                XmlNodeList screens = Configuration.SetupDirectivesXML.GetElementsByTagName("SCREEN");
                // The neighbouring screens are found relative to the "ProgramPath" node in the
                // first SCREEN element.
                String nodename = Configuration.getNextSiblingNodeOnName(screens[0].ChildNodes, "ProgramPath");
                // A null form means there is no dialog after this screen, so Next stays disabled.
                // Previous is handled the same way below.
                Form nextform = DialogRegistry.getNextDialog(nodename);
                if (nextform == null)
                {
                    NextButton.Enabled = false;
                }
                nodename =
                    Configuration.getPreviousSiblingNodeOnName(screens[0].ChildNodes, "ProgramPath");
                nextform = DialogRegistry.getNextDialog(nodename);
                if (nextform == null)
                {
                    PreviousButton.Enabled = false;
                }
            }
            catch
            {
                // Rethrows unchanged, so a failure during loading reaches the caller with its
                // original stack trace.
                throw;
            }

        }

        /// <summary>
        /// Looks up each control's text among the siblings of list.FirstChild.FirstChild, matching
        /// the "index" attribute to the control name and reading its "value" attribute. A missing
        /// entry leads to a NullReferenceException, which the catch at the end logs before exiting
        /// the application.
        /// </summary>
        private void AssignValuesToControls(XmlNode list)
        {
            if (list == null)
            {
                // With no language node there is no text for any control, so the installer stops
                // here.
                MessageBox.Show("List was null");
                Application.Exit();
                return;
            }

            try
            {
                // assign buttons
                XmlNode txtctrl = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "NextButton");
                NextButton.Text = txtctrl.Attributes.GetNamedItem("value").Value;

                txtctrl = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "CancelBtn");
                CancelBtn.Text = txtctrl.Attributes.GetNamedItem("value").Value;

                txtctrl = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "PreviousButton");
                PreviousButton.Text = txtctrl.Attributes.GetNamedItem("value").Value;

                txtctrl = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "BrowseButton");
                BrowseButton.Text = txtctrl.Attributes.GetNamedItem("value").Value;

                txtctrl = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ProgramDirLabel");
                ProgramDirLabel.Text = txtctrl.Attributes.GetNamedItem("value").Value;

                // A normal install uses the install-directory texts. Upgrade mode swaps in the
                // upgrade texts and locks the directory.
                if (!Configuration.UpgradeMode())
                {
                    txtctrl = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ProgramInstallDirDescription");
                    ProgramInstallDirDescription.Text = txtctrl.Attributes.GetNamedItem("value").Value;

                    txtctrl = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ProgramDirGroupBox");
                    ProgramDirGroupBox.Text = txtctrl.Attributes.GetNamedItem("value").Value;

                    txtctrl = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ProgramInstallDirDetails");
                    ProgramInstallDirDetails.Text = txtctrl.Attributes.GetNamedItem("value").Value;
                }
                else
                {
                    txtctrl = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "UpgradeBrief");
                    ProgramInstallDirDescription.Text = txtctrl.Attributes.GetNamedItem("value").Value;
                    txtctrl = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ProgramDirGroupBox");
                    ProgramDirGroupBox.Text = txtctrl.Attributes.GetNamedItem("value").Value;
                    txtctrl = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "UpgradeExplanation");
                    ProgramInstallDirDetails.Text = txtctrl.Attributes.GetNamedItem("value").Value;

                    // In upgrade mode the directory can't be changed, either by typing or through
                    // the Browse dialog.
                    InstallationDirectory.ReadOnly = true;
                    BrowseButton.Enabled = false;
                }
                
                // add listbox and associated controls
                txtctrl = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "FreeSpaceDriveLetter");
                string driveSizeHeader = txtctrl.Attributes.GetNamedItem("value").Value;

                txtctrl = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "FreeSpaceAvailableSpace");
                string driveSizeDescription = txtctrl.Attributes.GetNamedItem("value").Value;

                txtctrl = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "VolumeTypeHeader");
                string driveTypeHeader = txtctrl.Attributes.GetNamedItem("value").Value;

                txtctrl = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "TotalSpaceAvailableSpace");
                string driveTotalSpaceHeader = txtctrl.Attributes.GetNamedItem("value").Value;

                // set column names
                ColumnHeader driveSize = new ColumnHeader();
                driveSize.Text = driveSizeHeader;
                driveSize.TextAlign = HorizontalAlignment.Center;
                ColumnHeader driveType = new ColumnHeader();
                driveType.Text = driveTypeHeader;
                driveType.TextAlign = HorizontalAlignment.Center;
                ColumnHeader driveFreeSpace = new ColumnHeader();
                driveFreeSpace.Text = driveSizeDescription;
                driveFreeSpace.TextAlign = HorizontalAlignment.Center;
                ColumnHeader driveTotalSpace = new ColumnHeader();
                driveTotalSpace.Text = driveTotalSpaceHeader;
                driveTotalSpace.TextAlign = HorizontalAlignment.Center;

                // Each column gets a quarter of the list width. With the designer width of 443
                // that is 110 pixels, and the free-space column gets 95 so the four columns fit
                // inside the list's border.
                driveSize.Width = this.DiskFreeList.Width / 4;
                driveTotalSpace.Width = this.DiskFreeList.Width / 4;
                driveType.Width = this.DiskFreeList.Width / 4;
                driveFreeSpace.Width = this.DiskFreeList.Width / 4 - 15;
                
                // The order of the columns has to match the order of the values in each row below:
                // name, type, free space, total.
                DiskFreeList.Columns.Add(driveSize);
                DiskFreeList.Columns.Add(driveType);
                DiskFreeList.Columns.Add(driveFreeSpace);
                DiskFreeList.Columns.Add(driveTotalSpace);

                // then add the diskspace availability
                DriveInfo[] drives = DriveInfo.GetDrives();
                foreach (DriveInfo d in drives)
                {
                    // Drives that are not ready are skipped, since reading their size could throw.
                    if (d.IsReady)
                    {
                        // ignore removeable types
                        if (d.DriveType.ToString() == "Fixed" ||
                             d.DriveType.ToString() == "Network")
                        {
                            String diskFreeSpace = ConvertBytesToForm(d.AvailableFreeSpace);
                            String diskTotalSpace = ConvertBytesToForm(d.TotalSize);
                            String[] col = { d.Name, d.DriveType.ToString(), diskFreeSpace, diskTotalSpace };
                            ListViewItem item = new ListViewItem(col);
                            DiskFreeList.Items.Add(item);
                            // Repaints the list after each added drive.
                            DiskFreeList.Update();
                        }
                    }
                }
            }
            catch (NullReferenceException exception)
            {
                Configuration.Log.write(exception.Message);

                System.Windows.Forms.MessageBox.Show("Failed to get control text" + exception.StackTrace);
                Application.Exit();
            }
        }

        /// <summary>
        /// Divides by binary units and picks the largest unit that the value strictly exceeds. For
        /// example, 5368709120 bytes is more than 1073741824, so the result is "5.0G". A value of
        /// exactly 1073741824 is not more than a gigabyte, so it gives "1024.0M". Values of 1048576
        /// or less come back as the plain number with no unit, for example "500000".
        /// </summary>
        private string ConvertBytesToForm(Int64 bytes)
        {
            Int64 terabyte = 1048576;
            Int64 gigabyte = 1024 * 1024 * 1024;
            Int64 megabyte = 1048576;
            String returnval = "0B";

            // 1048576 × 1048576 = 1099511627776, which is 2^40 bytes.
            terabyte *= 1048576;
            if (bytes > terabyte)
            {
                // TB
                float newt = ((float)bytes / terabyte);
                returnval = String.Format("{0:0.0}T", newt);
            }
            else if (bytes > gigabyte)
            {
                // GB
                float newt = ((float)bytes / gigabyte);
                returnval = String.Format("{0:0.0}G", newt);
            }
            else if (bytes > megabyte)
            {
                // MB
                float newt = ((float)bytes / megabyte);
                returnval = String.Format("{0:0.0}M", newt);
            }
            else
            {
                returnval = Convert.ToString(bytes);
            }

            return returnval;
        }

        private void InstallationDirectory_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke and on the programmatic set in ProgramPath_Load, so
            // "INSTALLDIR" always follows the box.
            Configuration.InstallerConfiguration.Set("INSTALLDIR", InstallationDirectory.Text);
        }

        private void ProgramPath_FormClosing(object sender, FormClosingEventArgs e)
        {
            base.FormClosingEvent_event(sender, e);
        }


    }
}
