namespace setup
{
    partial class ServerUserName
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CancelBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.NextButton = new System.Windows.Forms.Button();
            this.PreviousButton = new System.Windows.Forms.Button();
            this.PasswordEdit = new System.Windows.Forms.TextBox();
            this.ServerUserNameUserLabel = new System.Windows.Forms.Label();
            this.userEditBox = new System.Windows.Forms.TextBox();
            this.ServerUserNamePassLabel = new System.Windows.Forms.Label();
            this.ServerUserNameDetails = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ServerUserNamePassVerifyLabel = new System.Windows.Forms.Label();
            this.PasswordVerify = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ServerUserNameDescription = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(491, 19);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 5;
            this.CancelBtn.Text = "CancelBtn";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CancelBtn);
            this.groupBox1.Controls.Add(this.NextButton);
            this.groupBox1.Controls.Add(this.PreviousButton);
            this.groupBox1.Location = new System.Drawing.Point(-4, 325);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(602, 73);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // NextButton
            // 
            this.NextButton.Location = new System.Drawing.Point(368, 19);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(75, 23);
            this.NextButton.TabIndex = 4;
            this.NextButton.Text = "NextButton";
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // PreviousButton
            // 
            this.PreviousButton.Location = new System.Drawing.Point(287, 19);
            this.PreviousButton.Name = "PreviousButton";
            this.PreviousButton.Size = new System.Drawing.Size(75, 23);
            this.PreviousButton.TabIndex = 6;
            this.PreviousButton.Text = "PreviousButton";
            this.PreviousButton.UseVisualStyleBackColor = true;
            this.PreviousButton.Click += new System.EventHandler(this.PreviousButton_Click);
            // 
            // PasswordEdit
            // 
            this.PasswordEdit.Location = new System.Drawing.Point(157, 55);
            this.PasswordEdit.Name = "PasswordEdit";
            this.PasswordEdit.PasswordChar = '*';
            this.PasswordEdit.Size = new System.Drawing.Size(159, 20);
            this.PasswordEdit.TabIndex = 1;
            // 
            // ServerUserNameUserLabel
            // 
            this.ServerUserNameUserLabel.AutoSize = true;
            this.ServerUserNameUserLabel.Location = new System.Drawing.Point(31, 32);
            this.ServerUserNameUserLabel.Name = "ServerUserNameUserLabel";
            this.ServerUserNameUserLabel.Size = new System.Drawing.Size(136, 13);
            this.ServerUserNameUserLabel.TabIndex = 23;
            this.ServerUserNameUserLabel.Text = "ServerUserNameUserLabel";
            this.ServerUserNameUserLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // userEditBox
            // 
            this.userEditBox.Location = new System.Drawing.Point(157, 29);
            this.userEditBox.Name = "userEditBox";
            this.userEditBox.Size = new System.Drawing.Size(159, 20);
            this.userEditBox.TabIndex = 0;
            this.userEditBox.TabStop = false;
            // 
            // ServerUserNamePassLabel
            // 
            this.ServerUserNamePassLabel.AutoSize = true;
            this.ServerUserNamePassLabel.Location = new System.Drawing.Point(31, 58);
            this.ServerUserNamePassLabel.Name = "ServerUserNamePassLabel";
            this.ServerUserNamePassLabel.Size = new System.Drawing.Size(137, 13);
            this.ServerUserNamePassLabel.TabIndex = 24;
            this.ServerUserNamePassLabel.Text = "ServerUserNamePassLabel";
            this.ServerUserNamePassLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ServerUserNameDetails
            // 
            this.ServerUserNameDetails.Location = new System.Drawing.Point(66, 75);
            this.ServerUserNameDetails.Name = "ServerUserNameDetails";
            this.ServerUserNameDetails.Size = new System.Drawing.Size(443, 56);
            this.ServerUserNameDetails.TabIndex = 26;
            this.ServerUserNameDetails.Text = "ServerUserNameDetails";
            this.ServerUserNameDetails.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ServerUserNamePassVerifyLabel);
            this.groupBox2.Controls.Add(this.PasswordVerify);
            this.groupBox2.Controls.Add(this.userEditBox);
            this.groupBox2.Controls.Add(this.ServerUserNamePassLabel);
            this.groupBox2.Controls.Add(this.ServerUserNameUserLabel);
            this.groupBox2.Controls.Add(this.PasswordEdit);
            this.groupBox2.Location = new System.Drawing.Point(69, 129);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(443, 115);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            // 
            // ServerUserNamePassVerifyLabel
            // 
            this.ServerUserNamePassVerifyLabel.AutoSize = true;
            this.ServerUserNamePassVerifyLabel.Location = new System.Drawing.Point(31, 84);
            this.ServerUserNamePassVerifyLabel.Name = "ServerUserNamePassVerifyLabel";
            this.ServerUserNamePassVerifyLabel.Size = new System.Drawing.Size(140, 13);
            this.ServerUserNamePassVerifyLabel.TabIndex = 27;
            this.ServerUserNamePassVerifyLabel.Text = "ServerUserNameVerifyLabel";
            this.ServerUserNamePassVerifyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PasswordVerify
            // 
            this.PasswordVerify.Location = new System.Drawing.Point(157, 81);
            this.PasswordVerify.Name = "PasswordVerify";
            this.PasswordVerify.PasswordChar = '*';
            this.PasswordVerify.Size = new System.Drawing.Size(159, 20);
            this.PasswordVerify.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::setup.Properties.Resources._150x57;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(172, 51);
            this.panel1.TabIndex = 28;
            // 
            // ServerUserNameDescription
            // 
            this.ServerUserNameDescription.AutoSize = true;
            this.ServerUserNameDescription.Location = new System.Drawing.Point(33, 18);
            this.ServerUserNameDescription.Name = "ServerUserNameDescription";
            this.ServerUserNameDescription.Size = new System.Drawing.Size(141, 13);
            this.ServerUserNameDescription.TabIndex = 0;
            this.ServerUserNameDescription.Text = "ServerUserNameDescription";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel2.Controls.Add(this.ServerUserNameDescription);
            this.panel2.Location = new System.Drawing.Point(172, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(431, 51);
            this.panel2.TabIndex = 29;
            // 
            // ServerUserName
            // 
            this.AcceptButton = this.NextButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 374);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.ServerUserNameDetails);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ServerUserName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ServerUserName";
            this.Load += new System.EventHandler(this.ServerUserName_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button NextButton;
        private System.Windows.Forms.Button PreviousButton;
        private System.Windows.Forms.TextBox PasswordEdit;
        private System.Windows.Forms.Label ServerUserNameUserLabel;
        private System.Windows.Forms.TextBox userEditBox;
        private System.Windows.Forms.Label ServerUserNamePassLabel;
        private System.Windows.Forms.Label ServerUserNameDetails;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ServerUserNameDescription;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label ServerUserNamePassVerifyLabel;
        private System.Windows.Forms.TextBox PasswordVerify;
    }
}
