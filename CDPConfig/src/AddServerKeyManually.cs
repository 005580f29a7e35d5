/*
 * Dialog that stores a typed or pasted key through AgentAuth.addKey under the typed name. It
 * closes with OK only when both fields are filled and the write succeeds. Each control is labelled
 * by looking up its Name once InitializeComponent has run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CDPConfig
{
    /// <summary>
    /// Add a server's key by typing or pasting it under the server's name.
    /// </summary>
    public class AddServerKeyManually : Form
    {
        private Label AddManually_Name_LABEL;
        private TextBox AddManually_Name_TEXTBOX;
        private Label AddManually_Key_LABEL;
        private TextBox AddManually_Key_TEXTBOX;
        private Button AddManually_Add_BUTTON;
        private Button AddManually_Cancel_BUTTON;

        public AddServerKeyManually()
        {
            InitializeComponent();
            this.Text = Configure.getLabelFromKey("AddManually_TITLE");
            foreach (Control control in this.Controls)
                control.Text = Configure.getLabelFromKey(control.Name);
        }

        private void AddManually_Add_BUTTON_Click(object sender, EventArgs e)
        {
            if (AddManually_Name_TEXTBOX.Text.Length < 1 || AddManually_Key_TEXTBOX.Text.Length < 1)
            {
                MessageBox.Show(Configure.getLabelFromKey("Empty_Fields_ERROR"), Configure.getLabelFromKey("MessageBox_ERROR"));
                return;
            }
            // The typed name becomes the key's file name exactly as entered; no extension is
            // stripped.
            if (Tabs.AgentAuth.addKey(AddManually_Name_TEXTBOX.Text, AddManually_Key_TEXTBOX.Text) != 0)
            {
                MessageBox.Show(Configure.getLabelFromKey("AddKey_ERROR"), Configure.getLabelFromKey("MessageBox_ERROR"));
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Only CancelButton is set, so Escape cancels, while adding needs a click on Add.
        /// </summary>
        private void InitializeComponent()
        {
            this.AddManually_Name_LABEL = new Label();
            this.AddManually_Name_TEXTBOX = new TextBox();
            this.AddManually_Key_LABEL = new Label();
            this.AddManually_Key_TEXTBOX = new TextBox();
            this.AddManually_Add_BUTTON = new Button();
            this.AddManually_Cancel_BUTTON = new Button();
            this.AddManually_Name_LABEL.Location = new Point(12, 15);
            this.AddManually_Name_LABEL.Name = "AddManually_Name_LABEL";
            this.AddManually_Name_LABEL.Size = new Size(90, 20);
            this.AddManually_Name_TEXTBOX.Location = new Point(105, 12);
            this.AddManually_Name_TEXTBOX.Name = "AddManually_Name_TEXTBOX";
            this.AddManually_Name_TEXTBOX.Size = new Size(311, 20);
            this.AddManually_Key_LABEL.Location = new Point(12, 43);
            this.AddManually_Key_LABEL.Name = "AddManually_Key_LABEL";
            this.AddManually_Key_LABEL.Size = new Size(90, 20);
            this.AddManually_Key_TEXTBOX.Location = new Point(105, 40);
            this.AddManually_Key_TEXTBOX.Multiline = true;
            this.AddManually_Key_TEXTBOX.Name = "AddManually_Key_TEXTBOX";
            this.AddManually_Key_TEXTBOX.ScrollBars = ScrollBars.Vertical;
            this.AddManually_Key_TEXTBOX.Size = new Size(311, 80);
            this.AddManually_Add_BUTTON.Location = new Point(260, 130);
            this.AddManually_Add_BUTTON.Name = "AddManually_Add_BUTTON";
            this.AddManually_Add_BUTTON.Size = new Size(75, 23);
            this.AddManually_Add_BUTTON.Click += new EventHandler(this.AddManually_Add_BUTTON_Click);
            this.AddManually_Cancel_BUTTON.DialogResult = DialogResult.Cancel;
            this.AddManually_Cancel_BUTTON.Location = new Point(341, 130);
            this.AddManually_Cancel_BUTTON.Name = "AddManually_Cancel_BUTTON";
            this.AddManually_Cancel_BUTTON.Size = new Size(75, 23);
            this.CancelButton = this.AddManually_Cancel_BUTTON;
            this.ClientSize = new Size(428, 165);
            this.Controls.Add(this.AddManually_Name_LABEL);
            this.Controls.Add(this.AddManually_Name_TEXTBOX);
            this.Controls.Add(this.AddManually_Key_LABEL);
            this.Controls.Add(this.AddManually_Key_TEXTBOX);
            this.Controls.Add(this.AddManually_Add_BUTTON);
            this.Controls.Add(this.AddManually_Cancel_BUTTON);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddServerKeyManually";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
