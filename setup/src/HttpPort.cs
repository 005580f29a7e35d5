/*
 * Collects the web and secure web port numbers, checks them, and stores them before the wizard
 * moves on. Load fills both edit boxes from the installer settings, applies captions from the
 * default language, and disables Next or Previous when the SCREEN list has no dialog registered on
 * that side of this page. Next runs validateInteger on both boxes, then looks both ports up in the
 * connection table from setup.Tests.HttpPort, saves both settings and hands over to the FormsBase
 * navigation. Previous saves only the HTTP value, and Cancel and closing go straight to FormsBase
 * handlers.
 */
namespace setup {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;
    using setup.Support;
    using setup.Tests;

    /// <summary>
    /// Wizard page for the web and secure web ports. Both values are read from and written back to
    /// the installer settings HTTP_PORT and HTTPS_PORT.
    /// </summary>
    public class HttpPort : FormsBase {
        private IContainer components = null;
        private Panel panel2;
        private Label HttpPortBrief;
        private Panel panel1;
        private Button PreviousButton;
        private Button CancelBtn;
        private Button NextButton;
        private TextBox HttpPortEdit;
        private Label HttpPortLabel;
        private Label HttpPortExplanation;
        private Label HttpsPortLabel;
        private TextBox HttpsPortEdit;

        /// <summary>
        /// Only builds the controls; captions and the stored port values are applied later, in
        /// Load.
        /// </summary>
        public HttpPort() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns the same name that Load looks up among the SCREEN entries to find the
        /// neighbouring pages.
        /// </summary>
        public override string XmlName() {
            return "HttpPort";
        }

        private void HttpPort_Load(object sender, EventArgs e) {
            try {
                // The base load handler runs first, before the title, the edit boxes and the
                // captions are set.
                base.Load_event(sender, e);
                this.Text = Configuration.InstallerConfiguration.Get("PRODUCT_TITLE");
                // The edit boxes are filled from the stored settings, so the values entered
                // earlier reappear when the user returns to this page.
                this.HttpPortEdit.Text = Configuration.InstallerConfiguration.Get("HTTP_PORT");
                this.HttpsPortEdit.Text = Configuration.InstallerConfiguration.Get("HTTPS_PORT");

                // Captions are applied after the values; a missing language root or caption entry
                // ends the application from inside this call.
                this.AssignValuesToControls(Configuration.getLanguageRootNode(Configuration.defaultLanguage));

                XmlNodeList groups = Configuration.SetupDirectivesXML.GetElementsByTagName("SCREEN");
                // Navigation is worked out from the neighbours of this page's own "HttpPort" entry
                // in the first SCREEN element.
                string nextScreenName = Configuration.getNextSiblingNodeOnName(groups[0].ChildNodes, "HttpPort");
                Form nextDialog = DialogRegistry.getNextDialog(nextScreenName);
                if (nextDialog == null) {
                    this.NextButton.Enabled = false;
                }
                // The same variable is reused for the page before this one, and a null dialog
                // there disables Previous.
                nextScreenName = Configuration.getPreviousSiblingNodeOnName(groups[0].ChildNodes, "HttpPort");
                nextDialog = DialogRegistry.getNextDialog(nextScreenName);
                if (nextDialog == null) {
                    this.PreviousButton.Enabled = false;
                }
            } catch {
                // Rethrows unchanged, so any failure in Load reaches whoever raised the form's
                // Load event.
                throw;
            }
        }

        /// <summary>
        /// Caption lookup works as on the other pages. Here a missing entry shows a message and
        /// exits instead of rethrowing.
        /// </summary>
        private void AssignValuesToControls(XmlNode list) {
            if (list == null) {
                MessageBox.Show("List was null");
                // Application.Exit does not stop this method, so the return is what keeps list
                // from being dereferenced below.
                Application.Exit();
                return;
            }
            XmlNode languageStrings;
            try {
                // Every lookup searches from the first grandchild of the language root for the
                // node whose index attribute names the control. If a lookup yields null, reading
                // its Attributes throws NullReferenceException, which the handler below catches.
                languageStrings = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "NextButton");
                this.NextButton.Text = languageStrings.Attributes.GetNamedItem("value").Value;

                languageStrings = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "CancelBtn");
                this.CancelBtn.Text = languageStrings.Attributes.GetNamedItem("value").Value;

                languageStrings = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "PreviousButton");
                this.PreviousButton.Text = languageStrings.Attributes.GetNamedItem("value").Value;

                languageStrings = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "HttpPortLabel");
                this.HttpPortLabel.Text = languageStrings.Attributes.GetNamedItem("value").Value;

                languageStrings = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "HttpsPortLabel");
                this.HttpsPortLabel.Text = languageStrings.Attributes.GetNamedItem("value").Value;

                languageStrings = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "HttpPortExplanation");
                this.HttpPortExplanation.Text = languageStrings.Attributes.GetNamedItem("value").Value;

                languageStrings = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "HttpPortBrief");
                this.HttpPortBrief.Text = languageStrings.Attributes.GetNamedItem("value").Value;
            } catch (NullReferenceException ex) {
                // Only NullReferenceException is handled here; any other exception from a lookup
                // propagates out of Load.
                Configuration.Log.write(ex.Message);
                MessageBox.Show("Failed to get control text" + ex.StackTrace);
                Application.Exit();
            }
        }

        /// <summary>
        /// Going back validates and saves only the HTTP port. The HTTPS value entered on this page
        /// is not kept on this path.
        /// </summary>
        public void PreviousButton_Click(object sender, EventArgs e) {
            // A failed check has already shown its message, so the user simply stays on this page.
            if (!this.validateInteger(this.HttpPortEdit.Text)) {
                return;
            }
            try {
                // The raw box text is stored, not a parsed number.
                Configuration.InstallerConfiguration.Set("HTTP_PORT", this.HttpPortEdit.Text);
                base.PreviousButton_event(sender, e);
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Accepts only text that int.Parse takes, in the range 1 to 65535. For example, "80"
        /// passes, while "0", "65536", "" and "8o" all fail. Every failure shows the same message
        /// and returns false, so callers just stop.
        /// </summary>
        private bool validateInteger(string t) {
            try {
                // int.Parse accepts surrounding white space and a leading sign, so " 80 " passes
                // and "-5" parses but then fails the range check. Text too large for an int throws
                // OverflowException, which the catch below also handles.
                int val = int.Parse(t);
                if (val < 1) {
                    throw new Exception("Value is below 1");
                }
                if (val > 65535) {
                    throw new Exception("Value is above 65535");
                }
            } catch {
                // This catch handles parse errors and the two range exceptions alike, so every
                // cause ends with this one message.
                MessageBox.Show("Value in the port edit box must be an integer between 1 and 65535");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both ports must validate before the in-use check. Validation proves the text parses, so
        /// the TryParse results below are the real port numbers.
        /// </summary>
        public void NextButton_Click(object sender, EventArgs e) {
            if (!this.validateInteger(this.HttpPortEdit.Text)) {
                return;
            }
            if (!this.validateInteger(this.HttpsPortEdit.Text)) {
                return;
            }

            int httpPort = 0;
            // Both boxes already passed validateInteger, so these parses succeed and the zero
            // defaults are always overwritten.
            int.TryParse(this.HttpPortEdit.Text, out httpPort);
            int httpsPort = 0;
            int.TryParse(this.HttpsPortEdit.Text, out httpsPort);

            setup.Tests.HttpPort httpPortTest = new setup.Tests.HttpPort();
            // The table's keys are compared against the int port values. A hit means the port
            // already has a TCP connection on this machine.
            Hashtable tcpConnections = httpPortTest.GetTcpConnections();

            XmlNode languageStrings;
            XmlNode list = Configuration.getLanguageRootNode(Configuration.defaultLanguage);
            // The warning text is fetched before the check. A missing PortInUseError or
            // PortInUseErrorTitle entry therefore throws even when no port is in use.
            languageStrings = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "PortInUseError");
            string portInUseText = languageStrings.Attributes.GetNamedItem("value").Value;
            languageStrings = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "PortInUseErrorTitle");
            string portInUseTitle = languageStrings.Attributes.GetNamedItem("value").Value;

            // Each port in use is warned about in turn, HTTP first. Answering No keeps the user on
            // this page without saving.
            if (tcpConnections.ContainsKey(httpPort)) {
                // Both ports use the same text and title. With 8080 in both boxes and 8080 in the
                // table, the same question is asked twice, and Yes both times continues.
                DialogResult dialogResult = MessageBox.Show(portInUseText, portInUseTitle, MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.No) {
                    return;
                }
            }
            if (tcpConnections.ContainsKey(httpsPort)) {
                DialogResult dialogResult = MessageBox.Show(portInUseText, portInUseTitle, MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.No) {
                    return;
                }
            }

            // Settings are saved only after both checks pass, so the next page sees the accepted
            // values.
            try {
                // The box text is saved as typed, so the stored value keeps any white space that
                // int.Parse allowed.
                Configuration.InstallerConfiguration.Set("HTTP_PORT", this.HttpPortEdit.Text);
                Configuration.InstallerConfiguration.Set("HTTPS_PORT", this.HttpsPortEdit.Text);
                base.NextButton_event(sender, e);
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Cancel does nothing of its own; the base handler decides what cancelling means.
        /// </summary>
        public void CancelBtn_Click(object sender, EventArgs e) {
            try {
                base.CancelBtn_event(sender, e);
            } catch {
                throw;
            }
        }

        private void HttpPortEdit_TextChanged(object sender, EventArgs e) {
        }

        private void HttpPort_FormClosing(object sender, FormClosingEventArgs e) {
            // Closing the window by other means is handled by FormsBase as well.
            base.FormClosingEvent_event(sender, e);
        }

        protected override void Dispose(bool disposing) {
            // Disposes the container only when called from Dispose() and one has been created.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out and wires the controls. groupBox1 is a local, reachable afterwards only through
        /// the form's Controls. Tab order runs HTTP box 0, HTTPS box 1, Next 3, Cancel 4, Previous
        /// 5. AcceptButton makes Enter trigger NextButton_Click, so Enter goes through the same
        /// validation and in-use checks as clicking Next.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HttpPort));
            this.CancelBtn = new Button();
            this.NextButton = new Button();
            this.PreviousButton = new Button();
            this.panel2 = new Panel();
            this.HttpPortBrief = new Label();
            this.panel1 = new Panel();
            this.HttpPortEdit = new TextBox();
            this.HttpPortLabel = new Label();
            this.HttpPortExplanation = new Label();
            this.HttpsPortLabel = new Label();
            this.HttpsPortEdit = new TextBox();
            GroupBox groupBox1 = new GroupBox();
            groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            base.SuspendLayout();
            groupBox1.Controls.Add(this.CancelBtn);
            groupBox1.Controls.Add(this.NextButton);
            groupBox1.Controls.Add(this.PreviousButton);
            groupBox1.Location = new Point(-4, 0x145);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(0x256, 100);
            groupBox1.TabIndex = 20;
            groupBox1.TabStop = false;
            this.CancelBtn.Location = new Point(0x1eb, 0x13);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new Size(0x4b, 0x17);
            this.CancelBtn.TabIndex = 4;
            this.CancelBtn.Text = "CancelBtn";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new EventHandler(this.CancelBtn_Click);
            this.NextButton.Location = new Point(0x170, 0x13);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new Size(0x4b, 0x17);
            this.NextButton.TabIndex = 3;
            this.NextButton.Text = "NextButton";
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new EventHandler(this.NextButton_Click);
            this.PreviousButton.Location = new Point(0x11f, 0x13);
            this.PreviousButton.Name = "PreviousButton";
            this.PreviousButton.Size = new Size(0x4b, 0x17);
            this.PreviousButton.TabIndex = 5;
            this.PreviousButton.Text = "PreviousButton";
            this.PreviousButton.UseVisualStyleBackColor = true;
            this.PreviousButton.Click += new EventHandler(this.PreviousButton_Click);
            this.panel2.BackColor = SystemColors.ControlLightLight;
            this.panel2.Controls.Add(this.HttpPortBrief);
            this.panel2.Location = new Point(0xac, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x19b, 0x33);
            this.panel2.TabIndex = 11;
            this.HttpPortBrief.AutoSize = true;
            this.HttpPortBrief.Location = new Point(0x21, 0x12);
            this.HttpPortBrief.Name = "HttpPortBrief";
            this.HttpPortBrief.Size = new Size(0x43, 13);
            this.HttpPortBrief.TabIndex = 0;
            this.HttpPortBrief.Text = "HttpPortBrief";
            this.panel1.BackgroundImage = Properties.Resources._150x57;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0xac, 0x33);
            this.panel1.TabIndex = 10;
            this.HttpPortEdit.Location = new Point(0xf4, 0x9e);
            this.HttpPortEdit.Name = "HttpPortEdit";
            this.HttpPortEdit.Size = new Size(0x88, 20);
            this.HttpPortEdit.TabIndex = 0;
            this.HttpPortEdit.TextChanged += new EventHandler(this.HttpPortEdit_TextChanged);
            this.HttpPortLabel.AutoSize = true;
            this.HttpPortLabel.Location = new Point(0x8e, 0x9e);
            this.HttpPortLabel.Name = "HttpPortLabel";
            this.HttpPortLabel.Size = new Size(0x48, 13);
            this.HttpPortLabel.TabIndex = 0x12;
            this.HttpPortLabel.Text = "HttpPortLabel";
            this.HttpPortExplanation.Location = new Point(0x62, 0x4c);
            this.HttpPortExplanation.Name = "HttpPortExplanation";
            this.HttpPortExplanation.Size = new Size(0x177, 0x33);
            this.HttpPortExplanation.TabIndex = 0x13;
            this.HttpPortExplanation.Text = "HttpPortExplanation";
            this.HttpPortExplanation.TextAlign = ContentAlignment.TopCenter;
            this.HttpsPortLabel.AutoSize = true;
            this.HttpsPortLabel.Location = new Point(0x8e, 184);
            this.HttpsPortLabel.Name = "HttpsPortLabel";
            this.HttpsPortLabel.Size = new Size(0x4d, 13);
            this.HttpsPortLabel.TabIndex = 0x16;
            this.HttpsPortLabel.Text = "HttpsPortLabel";
            this.HttpsPortEdit.Location = new Point(0xf4, 184);
            this.HttpsPortEdit.Name = "HttpsPortEdit";
            this.HttpsPortEdit.Size = new Size(0x88, 20);
            this.HttpsPortEdit.TabIndex = 1;
            base.AcceptButton = this.NextButton;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x247, 0x178);
            base.Controls.Add(this.HttpsPortLabel);
            base.Controls.Add(this.HttpsPortEdit);
            base.Controls.Add(groupBox1);
            base.Controls.Add(this.HttpPortExplanation);
            base.Controls.Add(this.HttpPortLabel);
            base.Controls.Add(this.HttpPortEdit);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "HttpPort";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "HttpPort";
            base.Load += new EventHandler(this.HttpPort_Load);
            base.FormClosing += new FormClosingEventHandler(this.HttpPort_FormClosing);
            groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
