/*
 * Dialog that reads a key file the user picks and stores its text through AgentAuth.addKey, under
 * the file's name without its extension. The constructor builds the controls, then labels each one
 * by looking up its Name, so every Name must be a label key. Browse fills the path box. Add checks
 * the path, reads the file and stores the key, and closes with OK only when every step succeeds.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CDPConfig
{
    /// <summary>
    /// Add server: picks a server's key file and adds its key under the file's name.
    /// </summary>
    public class AddKeyForm : Form
    {
        private Label AddKey_File_LABEL;
        private TextBox AddKey_File_TEXTBOX;
        private Button AddKey_Browse_BUTTON;
        private Button AddKey_Add_BUTTON;
        private Button AddKey_Cancel_BUTTON;

        public AddKeyForm()
        {
            InitializeComponent();
            this.Text = Configure.getLabelFromKey("AddKeyForm_TITLE");
            foreach (Control control in this.Controls)
                control.Text = Configure.getLabelFromKey(control.Name);
        }

        private void AddKey_Browse_BUTTON_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog(this) == DialogResult.OK)
                AddKey_File_TEXTBOX.Text = dialog.FileName;
        }

        private void AddKey_Add_BUTTON_Click(object sender, EventArgs e)
        {
            if (AddKey_File_TEXTBOX.Text.Length < 1)
            {
                MessageBox.Show(Configure.getLabelFromKey("Empty_Fields_ERROR"), Configure.getLabelFromKey("MessageBox_ERROR"));
                return;
            }
            string key;
            try
            {
                key = File.ReadAllText(AddKey_File_TEXTBOX.Text);
            }
            catch (Exception readException)
            {
                MessageBox.Show(Configure.getLabelFromKey("AddKey_ERROR") + readException.Message, Configure.getLabelFromKey("MessageBox_ERROR"));
                return;
            }
            // The key name drops the folder and the extension, so "C:\keys\web01.pem" is stored as
            // "web01". A nonzero result means the key file could not be written.
            if (Tabs.AgentAuth.addKey(Path.GetFileNameWithoutExtension(AddKey_File_TEXTBOX.Text), key) != 0)
            {
                MessageBox.Show(Configure.getLabelFromKey("AddKey_ERROR"), Configure.getLabelFromKey("MessageBox_ERROR"));
                return;
            }
            // Setting DialogResult closes the modal dialog; each error path returns before this
            // and leaves the dialog open.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.AddKey_File_LABEL = new Label();
            this.AddKey_File_TEXTBOX = new TextBox();
            this.AddKey_Browse_BUTTON = new Button();
            this.AddKey_Add_BUTTON = new Button();
            this.AddKey_Cancel_BUTTON = new Button();
            this.AddKey_File_LABEL.Location = new Point(12, 15);
            this.AddKey_File_LABEL.Name = "AddKey_File_LABEL";
            this.AddKey_File_LABEL.Size = new Size(90, 20);
            this.AddKey_File_TEXTBOX.Location = new Point(105, 12);
            this.AddKey_File_TEXTBOX.Name = "AddKey_File_TEXTBOX";
            this.AddKey_File_TEXTBOX.Size = new Size(230, 20);
            this.AddKey_Browse_BUTTON.Location = new Point(341, 10);
            this.AddKey_Browse_BUTTON.Name = "AddKey_Browse_BUTTON";
            this.AddKey_Browse_BUTTON.Size = new Size(75, 23);
            this.AddKey_Browse_BUTTON.Click += new EventHandler(this.AddKey_Browse_BUTTON_Click);
            this.AddKey_Add_BUTTON.Location = new Point(260, 50);
            this.AddKey_Add_BUTTON.Name = "AddKey_Add_BUTTON";
            this.AddKey_Add_BUTTON.Size = new Size(75, 23);
            this.AddKey_Add_BUTTON.Click += new EventHandler(this.AddKey_Add_BUTTON_Click);
            this.AddKey_Cancel_BUTTON.DialogResult = DialogResult.Cancel;
            this.AddKey_Cancel_BUTTON.Location = new Point(341, 50);
            this.AddKey_Cancel_BUTTON.Name = "AddKey_Cancel_BUTTON";
            this.AddKey_Cancel_BUTTON.Size = new Size(75, 23);
            this.AcceptButton = this.AddKey_Add_BUTTON;
            this.CancelButton = this.AddKey_Cancel_BUTTON;
            this.ClientSize = new Size(428, 85);
            this.Controls.Add(this.AddKey_File_LABEL);
            this.Controls.Add(this.AddKey_File_TEXTBOX);
            this.Controls.Add(this.AddKey_Browse_BUTTON);
            this.Controls.Add(this.AddKey_Add_BUTTON);
            this.Controls.Add(this.AddKey_Cancel_BUTTON);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddKeyForm";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
