/*
 * Tests setup's pages and configuration through a SetupEnvironment that each test creates and
 * disposes. Each test loads setup and language XML into it, either built inline or taken from the
 * shipped files with edits. It then drives one page or Configuration call and checks what that
 * leaves in the controls, in Configuration or on disk. Private controls and handlers are reached
 * through SetupEnvironment.Field and SetupEnvironment.Call.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using setup;
using Xunit;

namespace SetupTests
{
    public class MendTests : IDisposable
    {
        readonly SetupEnvironment env = new SetupEnvironment();

        public void Dispose()
        {
            env.Dispose();
        }

        /// <summary>
        /// A single critical disk check. Tests insert it as needed and edit its critical attribute.
        /// </summary>
        const string diskCheck = "<test name='MIN_DISK' display='Disk' critical='true' value='1' failmsg='Fail' passmsg='Pass' show='yes' />";

        [Fact]
        public void TheLanguageChosenOnTheStartPageBecomesTheDefault()
        {
            // Only the name matters here, so the file is empty. The Finish test copies a runnable
            // installer to the same name.
            File.WriteAllText(Path.Combine(env.Dir, "CDP-1-" + SetupEnvironment.Arch() + ".exe"), "");
            // English, with an empty second argument, is the default. The expected texts show that
            // Deutsch's "DE " is put before each translated text, so "Next" becomes "DE Next".
            env.Load(SetupEnvironment.SetupXml(diskCheck), "<LANGUAGES>" + SetupEnvironment.LanguageXml("English", "", true)
                + SetupEnvironment.LanguageXml("Deutsch", "DE ", false) + "</LANGUAGES>");

            using (StartForm start = new StartForm())
            {
                SetupEnvironment.Call(start, "StartForm_Load", start, EventArgs.Empty);
                SetupEnvironment.Field<ComboBox>(start, "LanguageConfig").SelectedItem = "Deutsch";
                // Setting SelectedItem in code does not raise SelectionChangeCommitted, so the
                // handler is called directly, as a user's choice would call it.
                SetupEnvironment.Call(start, "LanguageConfig_SelectionChangeCommitted", start, EventArgs.Empty);
                Assert.Equal("DE Next", SetupEnvironment.Field<Button>(start, "NextButton").Text);
            }
            // The choice outlives the form: the checks loaded afterwards come in Deutsch.
            Assert.Equal("Deutsch", Configuration.defaultLanguage);
            Setup.LoadPreTests();
            Assert.Equal("DE Disk space", ((PreTestData)Configuration.PreTests.PreTestData[0]).DisplayName);
        }

        [Fact]
        public void ChoosingTheUserAccountEnablesBrowse()
        {
            using (ChooseUser page = new ChooseUser())
            {
                // Checking one radio button clears the other in the same container. Browse follows
                // the user-account button.
                SetupEnvironment.Field<RadioButton>(page, "LocalSystemAccountRadio").Checked = true;
                Assert.False(SetupEnvironment.Field<Button>(page, "BrowseButton").Enabled);
                SetupEnvironment.Field<RadioButton>(page, "UserAccountRadio").Checked = true;
                Assert.True(SetupEnvironment.Field<Button>(page, "BrowseButton").Enabled);
            }
        }

        [Fact]
        public void FinishLaunchesTheInstallersWithTheEnteredValues()
        {
            string installer = Path.Combine(env.Dir, "CDP-1-" + SetupEnvironment.Arch() + ".exe");
            // The ComponentInstaller stub appends its arguments to a .log file named after itself,
            // which the assertion below reads back.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ComponentInstaller.exe"), installer);
            env.Load(SetupEnvironment.SetupXml(""), "<LANGUAGES>" + SetupEnvironment.LanguageXml("English", "", true) + "</LANGUAGES>");
            Configuration.InstallerConfiguration.Set("ARCH", SetupEnvironment.Arch());
            Configuration.InstallerConfiguration.Set("HTTP_PORT", "9090");
            Configuration.InstallerConfiguration.Set("INSTALLDIR", "/opt/CDP");

            Configuration.Install.RunInstallers();

            // A single line means the installer ran once. HTTP_PORT is passed as is, INSTALLDIR
            // becomes /D=, and ARCH does not appear.
            Assert.Equal("/HTTP_PORT=9090 /D=/opt/CDP" + Environment.NewLine, File.ReadAllText(Path.ChangeExtension(installer, ".log")));
        }

        [Fact]
        public void CriticalIsTheParsedValue()
        {
            // The first copy gets 'False' and the second 'True', so both capitalised forms are
            // parsed.
            env.LoadChecks(diskCheck.Replace("'true'", "'False'") + diskCheck.Replace("'true'", "'True'"));
            Assert.False(((PreTestData)Configuration.PreTests.PreTestData[0]).isCritical);
            Assert.True(((PreTestData)Configuration.PreTests.PreTestData[1]).isCritical);
        }

        [Fact]
        public void PagesEnableTheirButtonsFromTheirOwnScreenEntry()
        {
            // Blanks previous and next in the shipped screen entries for ServerUserName and
            // Finish, so both buttons on those pages should start disabled.
            env.LoadShipped(xml => xml
                .Replace("name=\"ServerUserName\" previous=\"HttpPort\" next=\"Finish\"", "name=\"ServerUserName\" previous=\"\" next=\"\"")
                .Replace("name=\"Finish\" previous=\"ServerUserName\" next=\"SetupComplete\"", "name=\"Finish\" previous=\"\" next=\"\""));
            DialogRegistry.Init();
            foreach (Form page in new Form[] { DialogRegistry.serverusername, DialogRegistry.finish })
            {
                // The handler name is built from the form's Name, and the Name is passed as the
                // assertion message so that a failure shows which page.
                SetupEnvironment.Call(page, page.Name + "_Load", page, EventArgs.Empty);
                Assert.False(SetupEnvironment.Field<Button>(page, "NextButton").Enabled, page.Name);
                Assert.False(SetupEnvironment.Field<Button>(page, "PreviousButton").Enabled, page.Name);
            }
        }

        [Fact]
        public void TheChecksPageShowsAndCountsTheLastCheck()
        {
            // Singleline lets "." cross line breaks. The replacement keeps only the captured
            // MIN_DISK tag, so the disk check is the only and last check.
            env.LoadShipped(xml => Regex.Replace(xml, "<PRETEST>.*?(<test name=\"MIN_DISK\"[^>]*>).*?</PRETEST>",
                "<PRETEST>$1</PRETEST>", RegexOptions.Singleline));
            // The disk check measures free space on the drive of INSTALLDIR.
            Configuration.InstallerConfiguration.Set("INSTALLDIR", env.Dir);
            DialogRegistry.Init();
            PreInstallCheck page = DialogRegistry.preinstall;
            SetupEnvironment.Call(page, "PreInstallCheck_Load", page, EventArgs.Empty);
            SetupEnvironment.Call(page, "ReExecTests_Click", page, EventArgs.Empty);

            // SubItems[1] is the status column of the single row.
            Assert.Equal("Passed", SetupEnvironment.Field<ListView>(page, "TestGrid").Items[0].SubItems[1].Text);
            Assert.True(SetupEnvironment.Field<Button>(page, "NextButton").Enabled);
        }

        [Fact]
        public void ClosingAPageAndAnsweringNoKeepsItOpen()
        {
            env.LoadShipped(xml => xml);
            using (License page = new License())
            {
                // A page that Back has hidden closes unasked; a visible one asks.
                FormClosingEventArgs close = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // The same FormClosingEventArgs is reused. Cancel staying false shows that the
                // first call left it untouched.
                Assert.Equal(0, MessageBoxes.Answer(DialogResult.No, () => page.FormClosingEvent_event(page, close)));
                Assert.False(close.Cancel);
                page.Show();
                // Answering No to the single question sets Cancel, which keeps the form open.
                Assert.Equal(1, MessageBoxes.Answer(DialogResult.No, () => page.FormClosingEvent_event(page, close)));
                Assert.True(close.Cancel);
            }
        }
    }
}
