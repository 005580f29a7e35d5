namespace setup
{
    partial class PreInstallCheck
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreInstallCheck));
            groupBox1 = new System.Windows.Forms.GroupBox();
            this.ReExecTests = new System.Windows.Forms.Button();
            this.PreviousButton = new System.Windows.Forms.Button();
            this.NextButton = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PreInstallCheckBrief = new System.Windows.Forms.Label();
            this.PreInstallCheckExplanation = new System.Windows.Forms.Label();
            this.TestGrid = new System.Windows.Forms.ListView();
            groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(this.ReExecTests);
            groupBox1.Controls.Add(this.PreviousButton);
            groupBox1.Controls.Add(this.NextButton);
            groupBox1.Controls.Add(this.CancelBtn);
            groupBox1.Location = new System.Drawing.Point(-4, 325);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(673, 100);
            groupBox1.TabIndex = 10;
            groupBox1.TabStop = false;
            // 
            // ReExecTests
            // 
            this.ReExecTests.Location = new System.Drawing.Point(16, 16);
            this.ReExecTests.Name = "ReExecTests";
            this.ReExecTests.Size = new System.Drawing.Size(75, 23);
            this.ReExecTests.TabIndex = 3;
            this.ReExecTests.Text = "ReExecTests";
            this.ReExecTests.UseVisualStyleBackColor = true;
            this.ReExecTests.Click += new System.EventHandler(this.ReExecTests_Click);
            // 
            // PreviousButton
            // 
            this.PreviousButton.Location = new System.Drawing.Point(390, 19);
            this.PreviousButton.Name = "PreviousButton";
            this.PreviousButton.Size = new System.Drawing.Size(75, 23);
            this.PreviousButton.TabIndex = 2;
            this.PreviousButton.Text = "PreviousButton";
            this.PreviousButton.UseVisualStyleBackColor = true;
            this.PreviousButton.Click += new System.EventHandler(this.PreviousButton_Click);
            // 
            // NextButton
            // 
            this.NextButton.Location = new System.Drawing.Point(471, 19);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(75, 23);
            this.NextButton.TabIndex = 0;
            this.NextButton.Text = "NextButton";
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(567, 19);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 1;
            this.CancelBtn.Text = "CancelBtn";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::setup.Properties.Resources._150x57;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(172, 51);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel2.Controls.Add(this.PreInstallCheckBrief);
            this.panel2.Location = new System.Drawing.Point(171, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(479, 51);
            this.panel2.TabIndex = 1;
            // 
            // PreInstallCheckBrief
            // 
            this.PreInstallCheckBrief.AutoSize = true;
            this.PreInstallCheckBrief.Location = new System.Drawing.Point(33, 13);
            this.PreInstallCheckBrief.Name = "PreInstallCheckBrief";
            this.PreInstallCheckBrief.Size = new System.Drawing.Size(102, 13);
            this.PreInstallCheckBrief.TabIndex = 0;
            this.PreInstallCheckBrief.Text = "PreInstallCheckBrief";
            // 
            // PreInstallCheckExplanation
            // 
            this.PreInstallCheckExplanation.Location = new System.Drawing.Point(56, 70);
            this.PreInstallCheckExplanation.Name = "PreInstallCheckExplanation";
            this.PreInstallCheckExplanation.Size = new System.Drawing.Size(512, 36);
            this.PreInstallCheckExplanation.TabIndex = 7;
            this.PreInstallCheckExplanation.Text = "PreInstallCheckExplanation";
            this.PreInstallCheckExplanation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // TestGrid
            // 
            this.TestGrid.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.TestGrid.HotTracking = true;
            this.TestGrid.HoverSelection = true;
            this.TestGrid.Location = new System.Drawing.Point(12, 118);
            this.TestGrid.MultiSelect = false;
            this.TestGrid.Name = "TestGrid";
            this.TestGrid.Size = new System.Drawing.Size(626, 191);
            this.TestGrid.TabIndex = 8;
            this.TestGrid.TabStop = false;
            this.TestGrid.UseCompatibleStateImageBehavior = false;
            this.TestGrid.View = System.Windows.Forms.View.Details;
            this.TestGrid.Click += new System.EventHandler(this.TestGrid_Click);
            // 
            // PreInstallCheck
            // 
            this.AcceptButton = this.NextButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 376);
            this.Controls.Add(groupBox1);
            this.Controls.Add(this.TestGrid);
            this.Controls.Add(this.PreInstallCheckExplanation);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PreInstallCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PreInstall";
            this.Load += new System.EventHandler(this.PreInstallCheck_Load);
            this.Shown += new System.EventHandler(this.PreInstallCheck_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PreInstallCheck_FormClosing);
            groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label PreInstallCheckBrief;
        private System.Windows.Forms.Button PreviousButton;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Button NextButton;
        private System.Windows.Forms.Label PreInstallCheckExplanation;
        private System.Windows.Forms.ListView TestGrid;
        private System.Windows.Forms.Button ReExecTests;
    }
}
