namespace setup
{
    partial class SetupComplete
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
            this.FinishButton = new System.Windows.Forms.Button();
            this.PreviousButton = new System.Windows.Forms.Button();
            this.FinishBrief = new System.Windows.Forms.Label();
            this.BriefPanel = new System.Windows.Forms.Panel();
            this.CompleteExplanation = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            System.Windows.Forms.GroupBox groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox1.SuspendLayout();
            this.BriefPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(this.CancelBtn);
            groupBox1.Controls.Add(this.FinishButton);
            groupBox1.Controls.Add(this.PreviousButton);
            groupBox1.Location = new System.Drawing.Point(-5, 310);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(590, 79);
            groupBox1.TabIndex = 14;
            groupBox1.TabStop = false;
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(491, 19);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 1;
            this.CancelBtn.Text = "CancelBtn";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // FinishButton
            // 
            this.FinishButton.Location = new System.Drawing.Point(368, 19);
            this.FinishButton.Name = "FinishButton";
            this.FinishButton.Size = new System.Drawing.Size(75, 23);
            this.FinishButton.TabIndex = 0;
            this.FinishButton.Text = "FinishButton";
            this.FinishButton.UseVisualStyleBackColor = true;
            this.FinishButton.Click += new System.EventHandler(this.FinishButton_Click);
            // 
            // PreviousButton
            // 
            this.PreviousButton.Location = new System.Drawing.Point(287, 19);
            this.PreviousButton.Name = "PreviousButton";
            this.PreviousButton.Size = new System.Drawing.Size(75, 23);
            this.PreviousButton.TabIndex = 5;
            this.PreviousButton.Text = "PreviousButton";
            this.PreviousButton.UseVisualStyleBackColor = true;
            this.PreviousButton.Click += new System.EventHandler(this.PreviousButton_Click);
            // 
            // FinishBrief
            // 
            this.FinishBrief.AutoSize = true;
            this.FinishBrief.Location = new System.Drawing.Point(33, 18);
            this.FinishBrief.Name = "FinishBrief";
            this.FinishBrief.Size = new System.Drawing.Size(72, 13);
            this.FinishBrief.TabIndex = 4;
            this.FinishBrief.Text = "CompleteBrief";
            // 
            // BriefPanel
            // 
            this.BriefPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.BriefPanel.Controls.Add(this.FinishBrief);
            this.BriefPanel.Location = new System.Drawing.Point(172, 0);
            this.BriefPanel.Name = "BriefPanel";
            this.BriefPanel.Size = new System.Drawing.Size(412, 51);
            this.BriefPanel.TabIndex = 12;
            // 
            // CompleteExplanation
            // 
            this.CompleteExplanation.Location = new System.Drawing.Point(80, 88);
            this.CompleteExplanation.Name = "CompleteExplanation";
            this.CompleteExplanation.Size = new System.Drawing.Size(418, 120);
            this.CompleteExplanation.TabIndex = 13;
            this.CompleteExplanation.Text = "CompleteExplanation";
            this.CompleteExplanation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::setup.Properties.Resources._150x57;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(171, 51);
            this.panel1.TabIndex = 11;
            // 
            // SetupComplete
            // 
            this.AcceptButton = this.FinishButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 374);
            this.Controls.Add(groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.BriefPanel);
            this.Controls.Add(this.CompleteExplanation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SetupComplete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SetupComplete";
            this.Load += new System.EventHandler(this.SetupComplete_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupComplete_FormClosing);
            groupBox1.ResumeLayout(false);
            this.BriefPanel.ResumeLayout(false);
            this.BriefPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.Button FinishButton;
        private System.Windows.Forms.Button PreviousButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label FinishBrief;
        private System.Windows.Forms.Panel BriefPanel;
        private System.Windows.Forms.Label CompleteExplanation;
    }
}
