/*
 * Final wizard form of the setup program. On load it fills its captions from the default language
 * XML and titles itself from PRODUCT_TITLE. It disables Next or Previous when the SCREEN list has
 * no dialog on that side of the Finish entry, and upgrade mode also disables Previous. Next runs
 * every configured installer and only then hands off to the shared base navigation. Previous,
 * Cancel and form closing go straight to the base class handlers.
 */
namespace setup {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;
    using setup.Support;

    /// <summary>
    /// Final wizard page. Pressing Next runs every configured component installer before moving on,
    /// so this page is where the install actually happens.
    /// </summary>
    public class Finish : FormsBase {
        /// <summary>
        /// Dispose releases this only when it is set, and InitializeComponent here does not assign
        /// it.
        /// </summary>
        private IContainer components = null;
        private Button PreviousButton;
        private Button CancelBtn;
        private Button NextButton;
        private Panel panel2;
        private Label FinishBrief;
        private Panel panel1;
        private Label FinishExplanation;

        public Finish() {
            // Creates the controls and wires the Load, Click and FormClosing handlers, so it must
            // run before Finish_Load writes to any control.
            this.InitializeComponent();
        }

        public override string XmlName() {
            // Matches the entry name that Finish_Load searches for in the SCREEN list.
            return "Finish";
        }

        private void PreviousButton_Click(object sender, EventArgs e) {
            base.PreviousButton_event(sender, e);
        }

        /// <summary>
        /// Installers run synchronously on the UI thread, so the page stays unresponsive until
        /// every installer process has exited.
        /// </summary>
        private void NextButton_Click(object sender, EventArgs e) {
            try {
                // Throws when no installer is configured, a wildcard matches no file or a process
                // cannot be started, and each of these ends in the catch below.
                Configuration.Install.RunInstallers();
                Configuration.Log.write("Installers Run");
            } catch (Exception ex) {
                // Any installer failure shows its message and exits the application without moving
                // on; Application.Exit only posts the shutdown.
                MessageBox.Show("There was a problem executing the component installers ('" + ex.Message + "')", "Error");
                Application.Exit();
                return;
            }
            // Reached only after the installers have returned. Their exit codes are logged rather
            // than checked, so a nonzero exit code still lets the wizard advance.
            base.NextButton_event(sender, e);
        }

        private void CancelBtn_Click(object sender, EventArgs e) {
            base.CancelBtn_event(sender, e);
        }

        /// <summary>
        /// Navigation state is worked out from the neighbours of the "Finish" entry in the SCREEN
        /// list. The Next button is disabled when no dialog follows that entry.
        /// </summary>
        private void Finish_Load(object sender, EventArgs e) {
            try {
                base.Load_event(sender, e);
                // Runs after the base handler and replaces the designer placeholder texts, such as
                // "NextButton", with the language strings.
                this.AssignValuesToControls(Configuration.getLanguageRootNode(Configuration.defaultLanguage));

                XmlNodeList groups = Configuration.SetupDirectivesXML.GetElementsByTagName("SCREEN");
                // Only the first SCREEN element is consulted. If there is none, the indexing
                // throws and the exception leaves the Load handler.
                string nextScreenName = Configuration.getNextSiblingNodeOnName(groups[0].ChildNodes, "Finish");
                Form nextDialog = DialogRegistry.getNextDialog(nextScreenName);
                if (nextDialog == null) {
                    this.NextButton.Enabled = false;
                }
                // The same dialog lookup is reused for the previous neighbour, and a null result
                // disables Previous.
                nextScreenName = Configuration.getPreviousSiblingNodeOnName(groups[0].ChildNodes, "Finish");
                nextDialog = DialogRegistry.getNextDialog(nextScreenName);
                if (nextDialog == null) {
                    this.PreviousButton.Enabled = false;
                }
                // Replaces the designer title "Finish".
                this.Text = Configuration.InstallerConfiguration.Get("PRODUCT_TITLE");
                // In upgrade mode going back is never allowed, whatever the screen list says.
                if (Configuration.UpgradeMode()) {
                    this.PreviousButton.Enabled = false;
                }
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Takes the language root node. Each caption is looked up among the children of its first
        /// child by its "index" attribute, and the text comes from the "value" attribute.
        /// </summary>
        private void AssignValuesToControls(XmlNode list) {
            // Application.Exit does not stop this method, so it returns before the lookups below.
            if (list == null) {
                MessageBox.Show("List was null");
                Application.Exit();
                return;
            }
            XmlNode languageStrings;
            try {
                // If the root has no child, a lookup returns null or an entry lacks a value
                // attribute, the resulting NullReferenceException is logged with its stack trace
                // and rethrown.
                languageStrings = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "NextButton");
                this.NextButton.Text = languageStrings.Attributes.GetNamedItem("value").Value;

                languageStrings = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "PreviousButton");
                this.PreviousButton.Text = languageStrings.Attributes.GetNamedItem("value").Value;

                languageStrings = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "CancelBtn");
                this.CancelBtn.Text = languageStrings.Attributes.GetNamedItem("value").Value;

                languageStrings = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "FinishBrief");
                this.FinishBrief.Text = languageStrings.Attributes.GetNamedItem("value").Value;

                languageStrings = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "FinishExplanation");
                this.FinishExplanation.Text = languageStrings.Attributes.GetNamedItem("value").Value;
            } catch (NullReferenceException ex) {
                Configuration.Log.write(ex.Message);
                Configuration.Log.write(ex.StackTrace);
                throw;
            } catch (Exception ex) {
                throw ex;
            }
        }

        private void Finish_FormClosing(object sender, FormClosingEventArgs e) {
            // Every close, including one from the title bar, goes through the base class handler.
            base.FormClosingEvent_event(sender, e);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the three navigation buttons sit in a group box along the bottom, with
        /// a stretched banner image at top left, the brief text panel at top right and the centred
        /// explanation label in the middle. NextButton is the AcceptButton, so pressing Enter also
        /// starts the installers.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Finish));
            this.CancelBtn = new Button();
            this.NextButton = new Button();
            this.PreviousButton = new Button();
            this.panel2 = new Panel();
            this.FinishBrief = new Label();
            this.panel1 = new Panel();
            this.FinishExplanation = new Label();
            GroupBox groupBox1 = new GroupBox();
            groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            base.SuspendLayout();
            groupBox1.Controls.Add(this.CancelBtn);
            groupBox1.Controls.Add(this.NextButton);
            groupBox1.Controls.Add(this.PreviousButton);
            groupBox1.Location = new Point(-4, 0x145);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(590, 0x4f);
            groupBox1.TabIndex = 10;
            groupBox1.TabStop = false;
            this.CancelBtn.Location = new Point(0x1eb, 0x13);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new Size(0x4b, 0x17);
            this.CancelBtn.TabIndex = 1;
            this.CancelBtn.Text = "CancelBtn";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new EventHandler(this.CancelBtn_Click);
            this.NextButton.Location = new Point(0x170, 0x13);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new Size(0x4b, 0x17);
            this.NextButton.TabIndex = 0;
            this.NextButton.Text = "NextButton";
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new EventHandler(this.NextButton_Click);
            this.PreviousButton.Location = new Point(0x11f, 0x13);
            this.PreviousButton.Name = "PreviousButton";
            this.PreviousButton.Size = new Size(0x4b, 0x17);
            this.PreviousButton.TabIndex = 4;
            this.PreviousButton.Text = "PreviousButton";
            this.PreviousButton.UseVisualStyleBackColor = true;
            this.PreviousButton.Click += new EventHandler(this.PreviousButton_Click);
            this.panel2.BackColor = SystemColors.ControlLightLight;
            this.panel2.Controls.Add(this.FinishBrief);
            this.panel2.Location = new Point(0xa9, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x19c, 0x33);
            this.panel2.TabIndex = 8;
            this.FinishBrief.AutoSize = true;
            this.FinishBrief.Location = new Point(0x15, 0x12);
            this.FinishBrief.Name = "FinishBrief";
            this.FinishBrief.Size = new Size(0x37, 13);
            this.FinishBrief.TabIndex = 4;
            this.FinishBrief.Text = "FinishBrief";
            this.panel1.BackgroundImage = Properties.Resources._150x57;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Location = new Point(-1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0xab, 0x33);
            this.panel1.TabIndex = 7;
            this.FinishExplanation.Location = new Point(0x51, 0x67);
            this.FinishExplanation.Name = "FinishExplanation";
            this.FinishExplanation.Size = new Size(0x1a2, 120);
            this.FinishExplanation.TabIndex = 9;
            this.FinishExplanation.Text = "FinishExplanation";
            this.FinishExplanation.TextAlign = ContentAlignment.TopCenter;
            base.AcceptButton = this.NextButton;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x247, 0x178);
            base.Controls.Add(groupBox1);
            base.Controls.Add(this.FinishExplanation);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "Finish";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Finish";
            base.Load += new EventHandler(this.Finish_Load);
            base.FormClosing += new FormClosingEventHandler(this.Finish_FormClosing);
            groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
