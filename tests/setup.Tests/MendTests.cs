using System;
using System.IO;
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

        const string diskCheck = "<test name='MIN_DISK' display='Disk' critical='true' value='1' failmsg='Fail' passmsg='Pass' show='yes' />";

        [Fact]
        public void TheLanguageChosenOnTheStartPageBecomesTheDefault()
        {
            File.WriteAllText(Path.Combine(env.Dir, "CDP-1-" + SetupEnvironment.Arch() + ".exe"), "");
            env.Load(SetupEnvironment.SetupXml(diskCheck), "<LANGUAGES>" + SetupEnvironment.LanguageXml("English", "", true)
                + SetupEnvironment.LanguageXml("Deutsch", "DE ", false) + "</LANGUAGES>");

            using (StartForm start = new StartForm())
            {
                SetupEnvironment.Call(start, "StartForm_Load", start, EventArgs.Empty);
                SetupEnvironment.Field<ComboBox>(start, "LanguageConfig").SelectedItem = "Deutsch";
                SetupEnvironment.Call(start, "LanguageConfig_SelectionChangeCommitted", start, EventArgs.Empty);
                Assert.Equal("DE Next", SetupEnvironment.Field<Button>(start, "NextButton").Text);
            }
            Assert.Equal("Deutsch", Configuration.defaultLanguage);
            Setup.LoadPreTests();
            Assert.Equal("DE Disk space", ((PreTestData)Configuration.PreTests.PreTestData[0]).DisplayName);
        }

        [Fact]
        public void ChoosingTheUserAccountEnablesBrowse()
        {
            using (ChooseUser page = new ChooseUser())
            {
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
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ComponentInstaller.exe"), installer);
            env.Load(SetupEnvironment.SetupXml(""), "<LANGUAGES>" + SetupEnvironment.LanguageXml("English", "", true) + "</LANGUAGES>");
            Configuration.InstallerConfiguration.Set("ARCH", SetupEnvironment.Arch());
            Configuration.InstallerConfiguration.Set("HTTP_PORT", "9090");
            Configuration.InstallerConfiguration.Set("INSTALLDIR", "/opt/CDP");

            Configuration.Install.RunInstallers();

            Assert.Equal("/HTTP_PORT=9090 /D=/opt/CDP" + Environment.NewLine, File.ReadAllText(Path.ChangeExtension(installer, ".log")));
        }

        [Fact]
        public void CriticalIsTheParsedValue()
        {
            env.LoadChecks(diskCheck.Replace("'true'", "'False'") + diskCheck.Replace("'true'", "'True'"));
            Assert.False(((PreTestData)Configuration.PreTests.PreTestData[0]).isCritical);
            Assert.True(((PreTestData)Configuration.PreTests.PreTestData[1]).isCritical);
        }
    }
}
