using System.Resources;
using setup.Support;

namespace setup {
    public partial class ProgramPath : FormsBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label ProgramInstallDirDetails;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label ProgramInstallDirDescription;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button PreviousButton;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Button NextButton;
        private System.Windows.Forms.Label ProgramDirLabel;
        private System.Windows.Forms.TextBox InstallationDirectory;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.FolderBrowserDialog ProgramDirFolderDialog;
        private System.Windows.Forms.GroupBox ProgramDirGroupBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView DiskFreeList;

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
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramPath));
            this.ProgramInstallDirDetails = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ProgramInstallDirDescription = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PreviousButton = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.NextButton = new System.Windows.Forms.Button();
            this.ProgramDirLabel = new System.Windows.Forms.Label();
            this.InstallationDirectory = new System.Windows.Forms.TextBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.ProgramDirFolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.ProgramDirGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DiskFreeList = new System.Windows.Forms.ListView();
            this.panel2.SuspendLayout();
            this.ProgramDirGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProgramInstallDirDetails
            // 
            this.ProgramInstallDirDetails.Location = new System.Drawing.Point(66, 75);
            this.ProgramInstallDirDetails.Name = "ProgramInstallDirDetails";
            this.ProgramInstallDirDetails.Size = new System.Drawing.Size(443, 56);
            this.ProgramInstallDirDetails.TabIndex = 10;
            this.ProgramInstallDirDetails.Text = "ProgramInstallDirDetails";
            this.ProgramInstallDirDetails.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel2.Controls.Add(this.ProgramInstallDirDescription);
            this.panel2.Location = new System.Drawing.Point(172, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(431, 51);
            this.panel2.TabIndex = 9;
            // 
            // ProgramInstallDirDescription
            // 
            this.ProgramInstallDirDescription.AutoSize = true;
            this.ProgramInstallDirDescription.Location = new System.Drawing.Point(33, 18);
            this.ProgramInstallDirDescription.Name = "ProgramInstallDirDescription";
            this.ProgramInstallDirDescription.Size = new System.Drawing.Size(139, 13);
            this.ProgramInstallDirDescription.TabIndex = 0;
            this.ProgramInstallDirDescription.Text = "ProgramInstallDirDescription";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::setup.Properties.Resources._150x57;
            this.panel1.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(172, 51);
            this.panel1.TabIndex = 8;
            // 
            // PreviousButton
            // 
            this.PreviousButton.Location = new System.Drawing.Point(287, 19);
            this.PreviousButton.Name = "PreviousButton";
            this.PreviousButton.Size = new System.Drawing.Size(75, 23);
            this.PreviousButton.TabIndex = 20;
            this.PreviousButton.Text = "PreviousButton";
            this.PreviousButton.UseVisualStyleBackColor = true;
            this.PreviousButton.Click += new System.EventHandler(this.PreviousButton_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(491, 19);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 12;
            this.CancelBtn.Text = "CancelBtn";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // NextButton
            // 
            this.NextButton.Location = new System.Drawing.Point(368, 19);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(75, 23);
            this.NextButton.TabIndex = 11;
            this.NextButton.Text = "NextButton";
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // ProgramDirLabel
            // 
            this.ProgramDirLabel.AutoSize = true;
            this.ProgramDirLabel.Location = new System.Drawing.Point(20, 24);
            this.ProgramDirLabel.Name = "ProgramDirLabel";
            this.ProgramDirLabel.Size = new System.Drawing.Size(85, 13);
            this.ProgramDirLabel.TabIndex = 14;
            this.ProgramDirLabel.Text = "ProgramDirLabel";
            // 
            // InstallationDirectory
            // 
            this.InstallationDirectory.Location = new System.Drawing.Point(122, 21);
            this.InstallationDirectory.Name = "InstallationDirectory";
            this.InstallationDirectory.Size = new System.Drawing.Size(212, 20);
            this.InstallationDirectory.TabIndex = 13;
            this.InstallationDirectory.TextChanged += new System.EventHandler(this.InstallationDirectory_TextChanged);
            // 
            // BrowseButton
            // 
            this.BrowseButton.Location = new System.Drawing.Point(346, 19);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(75, 23);
            this.BrowseButton.TabIndex = 14;
            this.BrowseButton.Text = "BrowseButton";
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // ProgramDirGroupBox
            // 
            this.ProgramDirGroupBox.Controls.Add(this.BrowseButton);
            this.ProgramDirGroupBox.Controls.Add(this.ProgramDirLabel);
            this.ProgramDirGroupBox.Controls.Add(this.InstallationDirectory);
            this.ProgramDirGroupBox.Location = new System.Drawing.Point(69, 134);
            this.ProgramDirGroupBox.Name = "ProgramDirGroupBox";
            this.ProgramDirGroupBox.Size = new System.Drawing.Size(443, 63);
            this.ProgramDirGroupBox.TabIndex = 17;
            this.ProgramDirGroupBox.TabStop = false;
            this.ProgramDirGroupBox.Text = "ProgramDirGroupBox";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CancelBtn);
            this.groupBox1.Controls.Add(this.NextButton);
            this.groupBox1.Controls.Add(this.PreviousButton);
            this.groupBox1.Location = new System.Drawing.Point(-4, 325);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(602, 73);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            // 
            // DiskFreeList
            // 
            this.DiskFreeList.AutoArrange = false;
            this.DiskFreeList.Location = new System.Drawing.Point(69, 222);
            this.DiskFreeList.MultiSelect = false;
            this.DiskFreeList.Name = "DiskFreeList";
            this.DiskFreeList.Size = new System.Drawing.Size(443, 97);
            this.DiskFreeList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.DiskFreeList.TabIndex = 19;
            this.DiskFreeList.TabStop = false;
            this.DiskFreeList.UseCompatibleStateImageBehavior = false;
            this.DiskFreeList.View = System.Windows.Forms.View.Details;
            // 
            // ProgramPath
            // 
            this.AcceptButton = this.NextButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 376);
            this.Controls.Add(this.DiskFreeList);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ProgramDirGroupBox);
            this.Controls.Add(this.ProgramInstallDirDetails);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ProgramPath";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProgramPath";
            this.Load += new System.EventHandler(this.ProgramPath_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgramPath_FormClosing);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ProgramDirGroupBox.ResumeLayout(false);
            this.ProgramDirGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
