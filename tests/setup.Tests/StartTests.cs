/*
 * Runs setup's loaders through SetupEnvironment and checks what they leave in the static
 * Configuration. The first test loads a small setup.xml with a single disk check. The second loads
 * the shipped conf files, then walks the screens from StartForm along their next links. Each test
 * gets a new SetupEnvironment from its field initializer, and Dispose hands it back so the folder
 * and registry keys go away after the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using setup;
using Xunit;

namespace SetupTests
{
    public class StartTests : IDisposable
    {
        readonly SetupEnvironment env = new SetupEnvironment();

        public void Dispose()
        {
            env.Dispose();
        }

        [Fact]
        public void LoadersReadTheTitleDefaultsChecksAndInstallers()
        {
            // The English strings from LanguageXml resolve display, passmsg and failmsg, which are
            // indexes into that file: Disk becomes "Disk space", Pass becomes "Enough" and Fail
            // becomes "Too little".
            env.LoadChecks("<test name='MIN_DISK' display='Disk' critical='true' value='512M' failmsg='Fail' passmsg='Pass' show='yes' />");

            // The title is built from PRODUCT and VERSION, so "Product" and "1.2" give "Product
            // (1.2) Installer".
            Assert.Equal("Product (1.2) Installer", Configuration.InstallerConfiguration.Get("PRODUCT_TITLE"));
            Assert.Equal("C:\\Program Files\\P", Configuration.InstallerConfiguration.Get("INSTALLDIR"));
            Assert.Equal("yes", Configuration.InstallerConfiguration.Get("LAUNCH_INSTALLER"));

            PreTestData check = (PreTestData)Assert.Single(Configuration.PreTests.PreTestData);
            Assert.Equal("MIN_DISK", check.TestName);
            Assert.Equal("Disk space", check.DisplayName);
            // The size is kept in bytes for the test, 512 × 1024 × 1024 = 536870912, and the raw
            // "512M" is kept for display.
            Assert.Equal("536870912", check.testValue);
            Assert.Equal("512M", check.testValueDisplay);
            Assert.True(check.isCritical);
            Assert.Equal("Enough", check.passMessage);
            Assert.Equal("Too little", check.failMessage);
            Assert.True(check.Show);

            // Both INSTALLER entries are loaded, whatever the machine's architecture, in document
            // order, so index 1 is the x86_64 entry.
            Assert.Equal(2, Configuration.Install.InstallerData.Count);
            InstallerCallData installer = (InstallerCallData)Configuration.Install.InstallerData[1];
            Assert.Equal("CDP-*-x86_64.exe", installer.Filename);
            Assert.Equal("x86_64", installer.Arch);
            // Each cmdline is keyed by its value prefix, in the order written, and maps to the
            // name of the variable it takes.
            Assert.Equal(new[] { "/HTTP_PORT=", "/D=" }, installer.CommandLineArguments.AllKeys);
            Assert.Equal("INSTALLDIR", installer.CommandLineArguments["/D="]);
        }

        /// <summary>
        /// The shipped conf files: every check is registered and has its texts, each listed check
        /// has its help page beside setup, and Next walks the pages in order, each one registered.
        /// </summary>
        [Fact]
        public void ShippedConfigurationWalksEveryPage()
        {
            // The identity edit loads the shipped setup.xml unchanged.
            env.LoadShipped(xml => xml);

            Assert.Equal(12, Configuration.PreTests.PreTestData.Count);
            foreach (PreTestData check in Configuration.PreTests.PreTestData)
            {
                // The lookup by name must return a test reporting the same name, so each check in
                // the XML has a registered implementation.
                Assert.Equal(check.TestName, Configuration.PreTestReg.getTest(check.TestName).TestName());
                Assert.NotEmpty(check.DisplayName);
                Assert.NotNull(check.passMessage);
                Assert.NotNull(check.failMessage);
                if (check.Show)
                {
                    Assert.NotNull(check.errorHtmlPage);
                    // Help pages are looked up relative to the test's output folder, and the
                    // check's name is the message if one is missing.
                    Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, check.errorHtmlPage)), check.TestName);
                }
            }

            // The dialog registry is filled here, before getNextDialog is asked for any page.
            DialogRegistry.Init();
            XmlNodeList screens = Configuration.SetupDirectivesXML.GetElementsByTagName("SCREEN")[0].ChildNodes;
            List<string> pages = new List<string>();
            for (string page = "StartForm"; page != ""; page = Configuration.getNextSiblingNodeOnName(screens, page))
            {
                Assert.NotNull(DialogRegistry.getNextDialog(page));
                pages.Add(page);
            }
            Assert.Equal(new[] { "StartForm", "License", "PreInstallCheck", "ProgramPath", "ChooseUser", "HttpPort",
                "ServerUserName", "Finish", "SetupComplete" }, pages);

            // With UPGRADE_MODE set to TRUE, exactly these three pages of the walk are hidden.
            Configuration.InstallerConfiguration.Set("UPGRADE_MODE", "TRUE");
            Assert.Equal(new[] { "ChooseUser", "HttpPort", "ServerUserName" },
                pages.FindAll(page => !Configuration.showScreenOnUpgrade(page)));
        }
    }
}
