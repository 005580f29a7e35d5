namespace setup
{
    partial class UninstallPreviousVersion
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
            System.Windows.Forms.GroupBox groupBox1;
            System.Windows.Forms.GroupBox groupBox2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UninstallPreviousVersion));
            groupBox1 = new System.Windows.Forms.GroupBox();
            this.PreviousButton = new System.Windows.Forms.Button();
            this.NextButton = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.UnInstallProgressBar = new System.Windows.Forms.ProgressBar();
            this.UnInstallLabel = new System.Windows.Forms.Label();
            this.ProgressPercentageLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Note1Label = new System.Windows.Forms.Label();
            this.NoteMessage1Label = new System.Windows.Forms.Label();
            this.Note2Label = new System.Windows.Forms.Label();
            this.NoteMessage2Label = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            this.InfoButton = new System.Windows.Forms.Button();
            this.UninstallTitleLabel = new System.Windows.Forms.Label();
            this.RemoveButton = new System.Windows.Forms.Button();
            this.UninstallStatusLabel = new System.Windows.Forms.Label();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(this.PreviousButton);
            groupBox1.Controls.Add(this.NextButton);
            groupBox1.Controls.Add(this.CancelBtn);
            groupBox1.Location = new System.Drawing.Point(1, 317);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(642, 51);
            groupBox1.TabIndex = 11;
            groupBox1.TabStop = false;
            // 
            // PreviousButton
            // 
            this.PreviousButton.Location = new System.Drawing.Point(350, 22);
            this.PreviousButton.Name = "PreviousButton";
            this.PreviousButton.Size = new System.Drawing.Size(75, 23);
            this.PreviousButton.TabIndex = 2;
            this.PreviousButton.Text = "PreviousButton";
            this.PreviousButton.UseVisualStyleBackColor = true;
            this.PreviousButton.Click += new System.EventHandler(this.PreviousButton_Click);
            // 
            // NextButton
            // 
            this.NextButton.Enabled = false;
            this.NextButton.Location = new System.Drawing.Point(431, 22);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(75, 23);
            this.NextButton.TabIndex = 0;
            this.NextButton.Text = "NextButton";
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(552, 22);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 1;
            this.CancelBtn.Text = "CancelBtn";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // UnInstallProgressBar
            // 
            this.UnInstallProgressBar.Location = new System.Drawing.Point(15, 224);
            this.UnInstallProgressBar.Name = "UnInstallProgressBar";
            this.UnInstallProgressBar.Size = new System.Drawing.Size(565, 14);
            this.UnInstallProgressBar.TabIndex = 0;
            // 
            // UnInstallLabel
            // 
            this.UnInstallLabel.AutoSize = true;
            this.UnInstallLabel.Location = new System.Drawing.Point(20, 16);
            this.UnInstallLabel.Name = "UnInstallLabel";
            this.UnInstallLabel.Size = new System.Drawing.Size(74, 13);
            this.UnInstallLabel.TabIndex = 2;
            this.UnInstallLabel.Text = "UnInstallLabel";
            // 
            // ProgressPercentageLabel
            // 
            this.ProgressPercentageLabel.AutoSize = true;
            this.ProgressPercentageLabel.Location = new System.Drawing.Point(586, 224);
            this.ProgressPercentageLabel.Name = "ProgressPercentageLabel";
            this.ProgressPercentageLabel.Size = new System.Drawing.Size(129, 13);
            this.ProgressPercentageLabel.TabIndex = 3;
            this.ProgressPercentageLabel.Text = "ProgressPercentageLabel";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::setup.Properties.Resources._150x57;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(1, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(172, 51);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel2.Controls.Add(this.UnInstallLabel);
            this.panel2.Location = new System.Drawing.Point(171, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(472, 51);
            this.panel2.TabIndex = 5;
            // 
            // Note1Label
            // 
            this.Note1Label.AutoSize = true;
            this.Note1Label.Location = new System.Drawing.Point(12, 275);
            this.Note1Label.Name = "Note1Label";
            this.Note1Label.Size = new System.Drawing.Size(62, 13);
            this.Note1Label.TabIndex = 12;
            this.Note1Label.Text = "Note1Label";
            // 
            // NoteMessage1Label
            // 
            this.NoteMessage1Label.AutoSize = true;
            this.NoteMessage1Label.Location = new System.Drawing.Point(53, 275);
            this.NoteMessage1Label.Name = "NoteMessage1Label";
            this.NoteMessage1Label.Size = new System.Drawing.Size(105, 13);
            this.NoteMessage1Label.TabIndex = 13;
            this.NoteMessage1Label.Text = "NoteMessage1Label";
            // 
            // Note2Label
            // 
            this.Note2Label.AutoSize = true;
            this.Note2Label.Location = new System.Drawing.Point(12, 301);
            this.Note2Label.Name = "Note2Label";
            this.Note2Label.Size = new System.Drawing.Size(62, 13);
            this.Note2Label.TabIndex = 14;
            this.Note2Label.Text = "Note2Label";
            // 
            // NoteMessage2Label
            // 
            this.NoteMessage2Label.AutoSize = true;
            this.NoteMessage2Label.Location = new System.Drawing.Point(53, 301);
            this.NoteMessage2Label.Name = "NoteMessage2Label";
            this.NoteMessage2Label.Size = new System.Drawing.Size(105, 13);
            this.NoteMessage2Label.TabIndex = 15;
            this.NoteMessage2Label.Text = "NoteMessage2Label";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(this.InfoButton);
            groupBox2.Controls.Add(this.UninstallTitleLabel);
            groupBox2.Controls.Add(this.RemoveButton);
            groupBox2.Location = new System.Drawing.Point(12, 81);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(616, 87);
            groupBox2.TabIndex = 18;
            groupBox2.TabStop = false;
            // 
            // InfoButton
            // 
            this.InfoButton.Location = new System.Drawing.Point(454, 57);
            this.InfoButton.Name = "InfoButton";
            this.InfoButton.Size = new System.Drawing.Size(75, 23);
            this.InfoButton.TabIndex = 18;
            this.InfoButton.Text = "InfoButton";
            this.InfoButton.UseVisualStyleBackColor = true;
            this.InfoButton.Click += new System.EventHandler(this.InfoButton_Click);
            // 
            // UninstallTitleLabel
            // 
            this.UninstallTitleLabel.AutoSize = true;
            this.UninstallTitleLabel.Location = new System.Drawing.Point(9, 14);
            this.UninstallTitleLabel.Name = "UninstallTitleLabel";
            this.UninstallTitleLabel.Size = new System.Drawing.Size(93, 13);
            this.UninstallTitleLabel.TabIndex = 16;
            this.UninstallTitleLabel.Text = "UninstallTitleLabel";
            // 
            // RemoveButton
            // 
            this.RemoveButton.Location = new System.Drawing.Point(535, 57);
            this.RemoveButton.Name = "RemoveButton";
            this.RemoveButton.Size = new System.Drawing.Size(75, 23);
            this.RemoveButton.TabIndex = 17;
            this.RemoveButton.Text = "RemoveButton";
            this.RemoveButton.UseVisualStyleBackColor = true;
            this.RemoveButton.Click += new System.EventHandler(this.RemoveButton_Click);
            // 
            // UninstallStatusLabel
            // 
            this.UninstallStatusLabel.AutoSize = true;
            this.UninstallStatusLabel.Location = new System.Drawing.Point(12, 197);
            this.UninstallStatusLabel.Name = "UninstallStatusLabel";
            this.UninstallStatusLabel.Size = new System.Drawing.Size(103, 13);
            this.UninstallStatusLabel.TabIndex = 1;
            this.UninstallStatusLabel.Text = "UninstallStatusLabel";
            // 
            // UninstallPreviousVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 366);
            this.Controls.Add(groupBox2);
            this.Controls.Add(this.NoteMessage2Label);
            this.Controls.Add(this.Note2Label);
            this.Controls.Add(this.NoteMessage1Label);
            this.Controls.Add(this.Note1Label);
            this.Controls.Add(groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ProgressPercentageLabel);
            this.Controls.Add(this.UninstallStatusLabel);
            this.Controls.Add(this.UnInstallProgressBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "UninstallPreviousVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Uninstall";
            this.Load += new System.EventHandler(this.UninstallForm_Load);
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar UnInstallProgressBar;
        private System.Windows.Forms.Label UnInstallLabel;
        private System.Windows.Forms.Label ProgressPercentageLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button PreviousButton;
        private System.Windows.Forms.Button NextButton;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Label Note1Label;
        private System.Windows.Forms.Label NoteMessage1Label;
        private System.Windows.Forms.Label Note2Label;
        private System.Windows.Forms.Label NoteMessage2Label;
        private System.Windows.Forms.Label UninstallTitleLabel;
        private System.Windows.Forms.Button RemoveButton;
        private System.Windows.Forms.Button InfoButton;
        private System.Windows.Forms.Label UninstallStatusLabel;

    }
}
