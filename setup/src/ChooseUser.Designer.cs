namespace setup
{
    partial class ChooseUser
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.GroupBox groupBox1;
            System.Windows.Forms.GroupBox groupBox2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseUser));
            this.NextButton = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.PreviousButton = new System.Windows.Forms.Button();
            this.LocalSystemAccountRadio = new System.Windows.Forms.RadioButton();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.UserAccountRadio = new System.Windows.Forms.RadioButton();
            this.PasswordEdit = new System.Windows.Forms.TextBox();
            this.ChooserUserLabel = new System.Windows.Forms.Label();
            this.userEditBox = new System.Windows.Forms.TextBox();
            this.ChooserPassLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ChooseUserBrief = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ChooseUserExplanation = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(this.NextButton);
            groupBox1.Controls.Add(this.CancelBtn);
            groupBox1.Controls.Add(this.PreviousButton);
            groupBox1.Location = new System.Drawing.Point(-4, 325);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(602, 73);
            groupBox1.TabIndex = 18;
            groupBox1.TabStop = false;
            // 
            // NextButton
            // 
            this.NextButton.Location = new System.Drawing.Point(368, 19);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(75, 23);
            this.NextButton.TabIndex = 5;
            this.NextButton.Text = "NextButton";
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(491, 19);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 6;
            this.CancelBtn.Text = "CancelBtn";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // PreviousButton
            // 
            this.PreviousButton.Location = new System.Drawing.Point(287, 19);
            this.PreviousButton.Name = "PreviousButton";
            this.PreviousButton.Size = new System.Drawing.Size(75, 23);
            this.PreviousButton.TabIndex = 7;
            this.PreviousButton.Text = "PreviousButton";
            this.PreviousButton.UseVisualStyleBackColor = true;
            this.PreviousButton.Click += new System.EventHandler(this.PreviousButton_Click);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(this.LocalSystemAccountRadio);
            groupBox2.Controls.Add(this.BrowseButton);
            groupBox2.Controls.Add(this.UserAccountRadio);
            groupBox2.Controls.Add(this.PasswordEdit);
            groupBox2.Controls.Add(this.ChooserUserLabel);
            groupBox2.Controls.Add(this.userEditBox);
            groupBox2.Controls.Add(this.ChooserPassLabel);
            groupBox2.Location = new System.Drawing.Point(12, 104);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(559, 198);
            groupBox2.TabIndex = 19;
            groupBox2.TabStop = false;
            // 
            // LocalSystemAccountRadio
            // 
            this.LocalSystemAccountRadio.AutoSize = true;
            this.LocalSystemAccountRadio.Location = new System.Drawing.Point(29, 38);
            this.LocalSystemAccountRadio.Name = "LocalSystemAccountRadio";
            this.LocalSystemAccountRadio.Size = new System.Drawing.Size(153, 17);
            this.LocalSystemAccountRadio.TabIndex = 0;
            this.LocalSystemAccountRadio.TabStop = true;
            this.LocalSystemAccountRadio.Text = "LocalSystemAccountRadio";
            this.LocalSystemAccountRadio.UseVisualStyleBackColor = true;
            this.LocalSystemAccountRadio.CheckedChanged += new System.EventHandler(this.LocalSystemAccountRadio_CheckedChanged);
            // 
            // BrowseButton
            // 
            this.BrowseButton.Location = new System.Drawing.Point(372, 98);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(75, 23);
            this.BrowseButton.TabIndex = 3;
            this.BrowseButton.Text = "BrowseButton";
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.UserPickerBtn_Click);
            // 
            // UserAccountRadio
            // 
            this.UserAccountRadio.AutoSize = true;
            this.UserAccountRadio.Location = new System.Drawing.Point(29, 61);
            this.UserAccountRadio.Name = "UserAccountRadio";
            this.UserAccountRadio.Size = new System.Drawing.Size(115, 17);
            this.UserAccountRadio.TabIndex = 1;
            this.UserAccountRadio.TabStop = true;
            this.UserAccountRadio.Text = "UserAccountRadio";
            this.UserAccountRadio.UseVisualStyleBackColor = true;
            this.UserAccountRadio.CheckedChanged += new System.EventHandler(this.UserAccountRadio_CheckedChanged);
            // 
            // PasswordEdit
            // 
            this.PasswordEdit.Location = new System.Drawing.Point(203, 126);
            this.PasswordEdit.Name = "PasswordEdit";
            this.PasswordEdit.PasswordChar = '*';
            this.PasswordEdit.Size = new System.Drawing.Size(159, 20);
            this.PasswordEdit.TabIndex = 4;
            this.PasswordEdit.TextChanged += new System.EventHandler(this.PasswordEdit_TextChanged);
            // 
            // ChooserUserLabel
            // 
            this.ChooserUserLabel.AutoSize = true;
            this.ChooserUserLabel.Location = new System.Drawing.Point(77, 100);
            this.ChooserUserLabel.Name = "ChooserUserLabel";
            this.ChooserUserLabel.Size = new System.Drawing.Size(94, 13);
            this.ChooserUserLabel.TabIndex = 13;
            this.ChooserUserLabel.Text = "ChooserUserLabel";
            // 
            // userEditBox
            // 
            this.userEditBox.Location = new System.Drawing.Point(203, 100);
            this.userEditBox.Name = "userEditBox";
            this.userEditBox.Size = new System.Drawing.Size(159, 20);
            this.userEditBox.TabIndex = 3;
            this.userEditBox.TextChanged += new System.EventHandler(this.userEditBox_TextChanged);
            // 
            // ChooserPassLabel
            // 
            this.ChooserPassLabel.AutoSize = true;
            this.ChooserPassLabel.Location = new System.Drawing.Point(77, 133);
            this.ChooserPassLabel.Name = "ChooserPassLabel";
            this.ChooserPassLabel.Size = new System.Drawing.Size(95, 13);
            this.ChooserPassLabel.TabIndex = 14;
            this.ChooserPassLabel.Text = "ChooserPassLabel";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel2.Controls.Add(this.ChooseUserBrief);
            this.panel2.Location = new System.Drawing.Point(172, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(431, 51);
            this.panel2.TabIndex = 8;
            // 
            // ChooseUserBrief
            // 
            this.ChooseUserBrief.AutoSize = true;
            this.ChooseUserBrief.Location = new System.Drawing.Point(33, 18);
            this.ChooseUserBrief.Name = "ChooseUserBrief";
            this.ChooseUserBrief.Size = new System.Drawing.Size(86, 13);
            this.ChooseUserBrief.TabIndex = 4;
            this.ChooseUserBrief.Text = "ChooseUserBrief";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::setup.Properties.Resources._150x57;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(172, 51);
            this.panel1.TabIndex = 7;
            // 
            // ChooseUserExplanation
            // 
            this.ChooseUserExplanation.Location = new System.Drawing.Point(66, 75);
            this.ChooseUserExplanation.Name = "ChooseUserExplanation";
            this.ChooseUserExplanation.Size = new System.Drawing.Size(443, 56);
            this.ChooseUserExplanation.TabIndex = 17;
            this.ChooseUserExplanation.Text = "ChooseUserExplanation";
            this.ChooseUserExplanation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ChooseUser
            // 
            this.AcceptButton = this.NextButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 376);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.Controls.Add(this.ChooseUserExplanation);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ChooseUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ChooseUser";
            this.Load += new System.EventHandler(this.ChooseUser_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChooseUser_FormClosing);
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label ChooseUserBrief;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button PreviousButton;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Button NextButton;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.RadioButton LocalSystemAccountRadio;
        private System.Windows.Forms.RadioButton UserAccountRadio;
        private System.Windows.Forms.Label ChooserUserLabel;
        private System.Windows.Forms.Label ChooserPassLabel;
        private System.Windows.Forms.TextBox userEditBox;
        private System.Windows.Forms.TextBox PasswordEdit;
        private System.Windows.Forms.Label ChooseUserExplanation;
    }
}
