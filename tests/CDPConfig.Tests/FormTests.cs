/*
 * Drives the cdpConfigUtil form without showing it: reflection reads its private controls and
 * invokes its private event handlers, as the form's own events would. Both tests inherit
 * ConfFolder, so the form reads copies of the shipped conf files from a temporary folder
 * registered as the working directory.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CDPConfig;
using Microsoft.Win32;
using Xunit;

namespace CDPConfigTests
{
    public class FormTests : ConfFolder
    {
        /// <summary>
        /// Looks up a private instance field by its exact name. A renamed control makes GetField
        /// return null, and the test then fails with a NullReferenceException.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Passes the form itself as sender and EventArgs.Empty as the arguments, matching the
        /// (object, EventArgs) signature of WinForms handlers.
        /// </summary>
        static void Call(object form, string method)
        {
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void TheUtilityStartsLabelledAndShowsTheConfValues()
        {
            // Written before the form is created, so the value is in place when the Load handler
            // runs.
            Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\Session Manager\Environment").SetValue("PROCESSOR_ARCHITECTURE", "AMD64");
            using (cdpConfigUtil form = new cdpConfigUtil())
            {
                Call(form, "cdpConfigUtil_Load");

                Assert.Equal("BelvoFen CDP Configuration Utility", form.Text);
                TabControl tabs = Field<TabControl>(form, "TabForm");
                Assert.Equal(5, tabs.TabPages.Count);
                foreach (TabPage tab in tabs.TabPages)
                {
                    foreach (Control control in tab.Controls)
                    {
                        // A control whose Text still equals its Name has not been given a label.
                        // Only the controls of each tab and their direct children are checked.
                        Assert.NotEqual(control.Name, control.Text);
                        foreach (Control child in control.Controls)
                            Assert.NotEqual(child.Name, child.Text);
                    }
                }
                Assert.Equal("", Field<TextBox>(form, "CredentialsUserEdit").Text);
                Assert.Equal("&File", Field<ToolStripMenuItem>(form, "File_Menu").Text);
                // These expected values match the shipped conf files that ConfFolder copied.
                Assert.Equal(8080m, Field<NumericUpDown>(form, "spinServerPorts_HTTPEdit").Value);
                Assert.Equal(8443m, Field<NumericUpDown>(form, "spinServerPorts_HTTPSEdit").Value);
                Assert.Equal(5001m, Field<NumericUpDown>(form, "spinAgentConfig_PortEdit").Value);
                Assert.False(Field<CheckBox>(form, "agentDebug_checkbox").Checked);
                Assert.Equal(512, Field<TrackBar>(form, "HeapSetting_TRACKBAR").Value);

                // Cancel puts back the values that were loaded.
                Field<NumericUpDown>(form, "spinServerPorts_HTTPEdit").Value = 9000;
                Field<NumericUpDown>(form, "spinAgentConfig_PortEdit").Value = 7000;
                Call(form, "ServerPorts_CancelButton_Click");
                Call(form, "AgentConfig_CancelButton_Click");
                Assert.Equal(8080m, Field<NumericUpDown>(form, "spinServerPorts_HTTPEdit").Value);
                Assert.Equal(5001m, Field<NumericUpDown>(form, "spinAgentConfig_PortEdit").Value);
            }
            // Checked after the form is disposed; the log file lies under the log folder of the
            // registered working directory.
            Assert.Contains("Read http.port=8080", File.ReadAllText(Path.Combine(dir, "log", "CDPConfig.log")));
        }

        [Fact]
        public void AFailedCredentialsWriteKeepsTheEntries()
        {
            Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\Session Manager\Environment").SetValue("PROCESSOR_ARCHITECTURE", "AMD64");
            using (cdpConfigUtil form = new cdpConfigUtil())
            {
                Call(form, "cdpConfigUtil_Load");
                // server.conf is replaced after loading by a file that holds only the HTTP port.
                // Per the test's name, the apply that follows fails against this file.
                File.WriteAllText(Path.Combine(dir, "conf", "server.conf"), "http.port=8080\n");
                Field<TextBox>(form, "CredentialsUserEdit").Text = "operator";
                Field<TextBox>(form, "CredentialsPassword1").Text = "s3cret";
                Field<TextBox>(form, "CredentialsPassword2").Text = "s3cret";

                // Answer returns how many message boxes the call showed. Exactly one, answered OK,
                // is expected, and the entered user name must remain.
                Assert.Equal(1, MessageBoxes.Answer(DialogResult.OK, () => Call(form, "CredentialsApplyButton_Click")));
                Assert.Equal("operator", Field<TextBox>(form, "CredentialsUserEdit").Text);
            }
        }
    }
}
