using System;
using System.Windows.Forms;
using System.Xml;
using setup.Support;
using setup.authentication;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Security.AccessControl;
using CubicOrange.Windows.Forms.ActiveDirectory;

namespace setup.Support
{
    /// <summary>
    /// Base for every wizard page; a page is located by matching a control container name against
    /// the children of the first SCREEN element in the setup directives XML.
    /// </summary>
    public class FormsBase : Form
    {

        /// <summary>
        /// Static so that one confirmed exit covers every page; later close requests on any page
        /// return without prompting again.
        /// </summary>
        static bool alreadyAskedToExit = false;
             
        /// <summary>
        /// XML name of this dialog
        /// </summary>
        public virtual string XmlName()
        {
            throw new Exception("you must define an 'XML' name for this form");
        }

        /// <summary>
        /// Only user-initiated closes of a visible page (title bar close) route to the exit prompt,
        /// and the close goes ahead only once exit is confirmed; closes caused by Application.Exit,
        /// and of a page that Back has just hidden, pass through unasked.
        /// </summary>
        public virtual void FormClosingEvent_event(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && this.Visible)
            {
                this.CancelBtn_event(sender, e);
                e.Cancel = !alreadyAskedToExit;
            }

        }
        /// <summary>
        /// Goes back to a dialog that is a sibling of the current dialog.
        /// If tab order is set right in Smart Deploy, we get the names of all 
        /// the control containers of the form.
        /// </summary>
        public virtual void PreviousButton_event(object sender, EventArgs e)
        {
            // The sender's container name identifies the current screen; a button inside a
            // GroupBox has to look one level higher to reach the form.
            Button PreviousBtn = (Button)sender;
            string buttonParent = PreviousBtn.Parent.GetType().ToString();
            if (buttonParent.Equals("System.Windows.Forms.GroupBox"))
            {
                buttonParent = PreviousBtn.Parent.Parent.Name;
            }
            else
            {
                buttonParent = PreviousBtn.Parent.Name;
            }
            XmlNodeList list =
                   Configuration.SetupDirectivesXML.GetElementsByTagName("SCREEN");
            // Only the first SCREEN element is searched, so the screen order comes from its
            // children.
            string screenName = Configuration.getPreviousSiblingNodeOnName(list[0].ChildNodes,buttonParent);
            Form dialog = DialogRegistry.getNextDialog(screenName);

            // The current page is hidden, not closed, so going back and forth reuses the same form
            // instances.
            this.Visible = false;
            dialog.Enabled = true;
            // A form already shown modally is only made visible again; calling ShowDialog on it a
            // second time would throw.
            if (dialog.Modal) dialog.Visible = true;
            else
                dialog.ShowDialog();
        }
        /// <summary>
        /// This is a workaround needed for all onload(events) 
        /// We try to skip pages that we dont need to show on upgrade
        /// however, we had to do this part of the "load" phase after the 
        /// first page. The reasone for this is with each new screen, the 
        /// NextButton name is used to gain context of where we are.
        /// Since we can skip the opening screen and the name stays 
        /// the original, we have bad context.
        /// </summary>
        public virtual void Load_event(object sender, EventArgs e)
        {
            // A synthetic button named after this page, parented to the form, stands in for a
            // click so NextButton_event resolves the form's own name as the context.
            if (!Configuration.showScreenOnUpgrade(this.XmlName()))
            {
                Button n = new Button();
                n.Name = this.XmlName();
                n.Parent = this;
                NextButton_event(n, null);
            }
        }

        /// <summary>
        /// Goes forward to a dialog that is a sibling of the current dialog.
        /// If tab order is set right in Smart Deploy, we get the names of all 
        /// the control containers of the form.
        /// </summary>
        public virtual void NextButton_event(object sender, EventArgs e)
        {
            try
            {
                Button NextButton = (Button)sender;
                string buttonParent = NextButton.Parent.GetType().ToString();
                if (buttonParent.Equals("System.Windows.Forms.GroupBox"))
                {
                    buttonParent = NextButton.Parent.Parent.Name;
                }
                else
                {
                    buttonParent = NextButton.Parent.Name;
                }
                XmlNodeList list =
                       Configuration.SetupDirectivesXML.GetElementsByTagName("SCREEN");
                string screenName = Configuration.getNextSiblingNodeOnName(list[0].ChildNodes, buttonParent);
                Form dialog = DialogRegistry.getNextDialog(screenName);
                // Without this check a missing screen would surface later as a
                // NullReferenceException on dialog.
                if (dialog == null)
                {
                    throw new Exception("Failed to find screen '" + screenName + "'");
                }
                this.Visible = false;
                dialog.Enabled = true;
                if (dialog.Modal) dialog.Visible = true;
                else
                    dialog.ShowDialog();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Handles the exit dialog. The only dialog that 
        /// shouldnt call this event is the ExitFrm since
        /// it doesnt actually call "Close"
        /// </summary>
        public virtual void CancelBtn_event(object sender, EventArgs e)
        {
            if (alreadyAskedToExit)
            {
                return;
            }
            try
            {
                string exitPrompt,exitTitle;
                XmlNode Root = Configuration.getLanguageRootNode(Configuration.defaultLanguage);
                // Prompt text is read from the default language file; a missing entry throws a
                // NullReferenceException out of this handler.
                XmlNode n1 = Configuration.getSiblingNodeOnAttribute(Root.FirstChild.FirstChild, "index", "ProgramExitPrompt");
                exitPrompt = n1.Attributes.GetNamedItem("value").Value;

                n1 = Configuration.getSiblingNodeOnAttribute(Root.FirstChild.FirstChild, "index", "ProgramExitTitle");
                exitTitle = n1.Attributes.GetNamedItem("value").Value;

                DialogResult dr = MessageBox.Show(exitPrompt, exitTitle , MessageBoxButtons.YesNo);

                // Any answer other than Yes leaves the wizard open and the flag unset, so the next
                // close asks again.
                if (dr.ToString().Equals("Yes"))
                {
                    alreadyAskedToExit = true;
                    Application.Exit();
                }
                else
                {
                    return;
                }
            }
            catch
            {
                throw;
            }
        }

    }
}
