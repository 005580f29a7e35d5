// Stand-in for the outside directory object picker library: there is no directory to browse, so
// the dialog asks for a user name and returns it as the one selected object.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CubicOrange.Windows.Forms.ActiveDirectory
{
    public class DirectoryObjectPickerDialog : Form
    {
        private TextBox nameEdit;
        private DirectoryObject[] selectedObjects;

        /// <summary>
        /// Unlike the library's picker, which uses these settings to limit the object types and
        /// locations offered and whether several objects can be chosen, this stub stores them and
        /// never reads them; only TargetComputer is read.
        /// </summary>
        public ObjectTypes AllowedObjectTypes;
        public ObjectTypes DefaultObjectTypes;
        public Locations AllowedLocations;
        public Locations DefaultLocations;
        public bool MultiSelect;
        public string TargetComputer;

        public DirectoryObjectPickerDialog()
        {
            Label label = new Label();
            label.Text = "Enter the object name to select:";
            label.Location = new Point(10, 12);
            label.AutoSize = true;
            nameEdit = new TextBox();
            nameEdit.Name = "nameEdit";
            nameEdit.Location = new Point(10, 34);
            nameEdit.Width = 300;
            Button ok = new Button();
            ok.Name = "OkButton";
            ok.Text = "OK";
            ok.Location = new Point(154, 66);
            ok.Click += new EventHandler(OkButton_Click);
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.Location = new Point(235, 66);
            cancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { label, nameEdit, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(320, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select User";
        }

        public DirectoryObject[] SelectedObjects
        {
            get { return selectedObjects; }
        }

        /// <summary>
        /// A name with '@' is a user principal name; any other name is a local account.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            string name = nameEdit.Text.Trim();
            if (name.Length == 0)
            {
                return;
            }
            string upn = name.Contains("@") ? name : null;
            string machine = String.IsNullOrEmpty(TargetComputer) ? Environment.MachineName : TargetComputer;
            selectedObjects = new DirectoryObject[] {
                new DirectoryObject(name, upn, "WinNT://" + machine + "/" + name, "user") };
            DialogResult = DialogResult.OK;
        }
    }
}
