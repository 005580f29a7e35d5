/*
 * About dialog that shows the product title and the assembly version, with every text looked up by
 * key. Enter and Escape both press Close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CDPConfig
{
    /// <summary>
    /// Help > About: the product title and version, and a close button.
    /// </summary>
    public class CDPConfigAbout : Form
    {
        private Label About_Product_LABEL;
        private Label About_Version_LABEL;
        private Button About_Close_BUTTON;

        public CDPConfigAbout()
        {
            InitializeComponent();
            this.Text = Configure.getLabelFromKey("About_TITLE");
            About_Product_LABEL.Text = Configure.getLabelFromKey("About_Product_LABEL");
            About_Version_LABEL.Text = Configure.getLabelFromKey("About_Version_LABEL") + " " + GetType().Assembly.GetName().Version.ToString(2);
            About_Close_BUTTON.Text = Configure.getLabelFromKey("About_Close_BUTTON");
        }

        private void About_Close_BUTTON_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.About_Product_LABEL = new Label();
            this.About_Version_LABEL = new Label();
            this.About_Close_BUTTON = new Button();
            this.About_Product_LABEL.Location = new Point(12, 15);
            this.About_Product_LABEL.Name = "About_Product_LABEL";
            this.About_Product_LABEL.Size = new Size(300, 20);
            this.About_Version_LABEL.Location = new Point(12, 40);
            this.About_Version_LABEL.Name = "About_Version_LABEL";
            this.About_Version_LABEL.Size = new Size(300, 20);
            this.About_Close_BUTTON.Location = new Point(237, 70);
            this.About_Close_BUTTON.Name = "About_Close_BUTTON";
            this.About_Close_BUTTON.Size = new Size(75, 23);
            this.About_Close_BUTTON.Click += new EventHandler(this.About_Close_BUTTON_Click);
            this.AcceptButton = this.About_Close_BUTTON;
            this.CancelButton = this.About_Close_BUTTON;
            this.ClientSize = new Size(324, 105);
            this.Controls.Add(this.About_Product_LABEL);
            this.Controls.Add(this.About_Version_LABEL);
            this.Controls.Add(this.About_Close_BUTTON);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CDPConfigAbout";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
