/*
 * Runs the configured pre-install tests, shows their results in a list view, and decides whether
 * the user may move to the next or previous screen. Load fills the labels from the language XML,
 * checks which screens come before and after this one, and draws the empty report. Shown then runs
 * every test: ReExecTests_Click reloads the test data and calls executeTests, which runs each test
 * through the registry and redraws the grid before each one. ShowTestStatus recomputes the
 * critical-failure flag on every redraw. NextButton_Click reads that flag to choose between a
 * failure screen and the normal next screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;
using setup.Tests;
using setup.Support;

namespace setup
{
    public partial class PreInstallCheck : FormsBase
    {
        /// <summary>
        /// These column headers are created anew by every InitializeTestReport call, because
        /// TestGrid.Clear discards the previous columns.
        /// </summary>
        private System.Windows.Forms.ColumnHeader TestNameHeader;
        private System.Windows.Forms.ColumnHeader StatusHeader;
        private System.Windows.Forms.ColumnHeader MessageHeader;
        private System.Windows.Forms.ColumnHeader ExpectedHeader;
        private System.Windows.Forms.ColumnHeader DetailsHeader;
        /// <summary>
        /// Filled from the language entry PreTestDetailsButtonValue in AssignValuesToControls.
        /// </summary>
        private string detailsCellStringValue = "";
        /// <summary>
        /// ShowTestStatus recomputes this: it starts true and is cleared by any critical test whose
        /// isPassed is false, whether or not that test has run yet.
        /// </summary>
        private bool enableNextButton;
        /// <summary>
        /// executeTests resets this at the start of each run, and ExecuteTest sets it when the
        /// INCOMPATIBLE_VERSION_CHECK test fails.
        /// </summary>
        private bool isPreviousVersionInstalled;
        /// <summary>
        /// Set by Load when the screen list registers no dialog after, or before, this one; a run
        /// of the tests then leaves that button disabled.
        /// </summary>
        private bool noNextDialog, noPreviousDialog;

        public PreInstallCheck()
        {
            InitializeComponent();
        }

        public override string XmlName()
        {
            return "PreInstallCheck";
        }

        /// <summary>
        /// Runs a single test. The registry instance is found by the name stored in the data, and
        /// its pass flag is recorded in Configuration.PreTests under that same name.
        /// </summary>
        public void ExecuteTest(PreTestData data)
        {
            // getTest throws for an unknown name, so t is never null here.
            SetupTest t = Configuration.PreTestReg.getTest(data.TestName);
            t.executeTest(data);
            bool result = t.isPassed;
            Configuration.PreTests.setTestStatus(data.TestName, result);
            // This failure does not block progress. executeTests still enables Next when the flag
            // is set, even if a critical test failed.
            if (data.TestName == "INCOMPATIBLE_VERSION_CHECK" && !result)
            {
                isPreviousVersionInstalled = true;
            }

        }

        /// <summary>
        /// Runs all tests in configuration order. Every button is disabled for the whole run so
        /// that no click can start a second run or leave the screen midway.
        /// </summary>
        private void executeTests()
        {
            this.Cursor = Cursors.WaitCursor;
            NextButton.Enabled = false;
            CancelBtn.Enabled = false;
            enableNextButton = true;
            ReExecTests.Enabled = false;
            PreviousButton.Enabled = false;
            isPreviousVersionInstalled = false;

            foreach (PreTestData data in Configuration.PreTests.PreTestData)
            {
                this.Cursor = Cursors.WaitCursor;
                // Redraws the grid with the results so far. Update forces a repaint immediately,
                // because this loop blocks the message loop until every test finishes.
                ShowTestStatus();
                this.Update();
                Configuration.Log.write("Executing test: '" + data.TestName + "'");
                ExecuteTest(data);
                // This is set only after the test has run, so the grid shows an empty status and
                // message for it until the next redraw.
                data.isTested = true;
                
                this.Cursor = Cursors.Default;
            }
            // Rebuilt once more so the last test's result is shown and counted.
            ShowTestStatus();
            // Next is enabled when nothing critical failed or when a previous version was
            // detected, and a dialog follows. NextButton_Click then decides where it leads.
            if ((enableNextButton || isPreviousVersionInstalled) && !noNextDialog)
            {
                NextButton.Enabled = true;
            }
            else
            {
                NextButton.Enabled = false;
            }
            // Previous follows the neighbour check made in Load, while Re-run and Cancel are
            // always available once a run ends.
            ReExecTests.Enabled = true;
            PreviousButton.Enabled = !noPreviousDialog;
            CancelBtn.Enabled = true;

        }

        public void PreviousButton_Click(object sender, EventArgs e)
        {
            PreviousButton_event(sender, e);
        }

        /// <summary>
        /// When a critical test failed and setup is not in upgrade mode, this routes to the failure
        /// screen of the first failed test that has one. Otherwise it moves on through the normal
        /// NextButton_event path.
        /// </summary>
        public void NextButton_Click(object sender, EventArgs e)
        {

            if (!enableNextButton && !Configuration.UpgradeMode())
            {
                foreach (PreTestData data in Configuration.PreTests.PreTestData)
                {
                    // This reads the status that ExecuteTest stored in Configuration.PreTests, not
                    // the grid text.
                    if (!Configuration.PreTests.getTestStatus(data.TestName))
                    {
                        // The screen shown on failure is set per test in configuration. A
                        // registered form that is not a PreInstallCheckFail makes the cast throw
                        // InvalidCastException.
                        Support.PreInstallCheckFail nextDialog = (Support.PreInstallCheckFail)DialogRegistry.getNextDialog(Configuration.showScreenOnPretestFail(data.TestName));
                        if (nextDialog != null)
                        {
                            // The failure screen receives the test's testValue before it is shown.
                            nextDialog.setAction(data.testValue);
                            this.Visible = false;
                            // A dialog whose Modal property is true is made visible; any other is
                            // opened with ShowDialog.
                            if (nextDialog.Modal)
                            {
                                nextDialog.Visible = true;
                            }
                            else
                            {
                                nextDialog.ShowDialog();
                            }

                            // Only one failure screen is opened. Later failed tests are not
                            // visited.
                            return;

                        }
                    }
                }
            }
            // This is reached when nothing critical failed, in upgrade mode, or when no failed
            // test has a registered failure screen.
            NextButton_event(sender, e);
        }

        public void CancelBtn_Click(object sender, EventArgs e)
        {
            CancelBtn_event(sender, e);
        }
        /// <summary>
        /// Rebuilds the grid's columns from the language XML. Widths are estimated as character
        /// count times the font size in points.
        /// </summary>
        private void InitializeTestReport()
        {
            try
            {
                // Clear removes both items and columns, so this method can run before every redraw
                // without adding columns twice.
                TestGrid.Clear();
                TestNameHeader = new System.Windows.Forms.ColumnHeader();
                // Each label is the value attribute of the sibling entry whose index attribute
                // matches. A missing entry yields a null node and a NullReferenceException, which
                // the catch rethrows.
                XmlNode ls = Configuration.getSiblingNodeOnAttribute(Configuration.getLanguageChild(Configuration.defaultLanguage), "index", "PreTestTestNameColumnHeader");
                TestNameHeader.Text = ls.Attributes.GetNamedItem("value").Value;
                // For example, a 20-character name at 8 pt gives a width of 160 pixels. The widest
                // of the header text and all display names is used.
                int len = TestNameHeader.Text.Length * (int)TestGrid.Font.SizeInPoints;
                int tmpLen;
                foreach (PreTestData data in Configuration.PreTests.PreTestData)
                {
                    tmpLen = data.DisplayName.Length * (int)TestGrid.Font.SizeInPoints;
                    if (tmpLen > len)
                    {
                        len = tmpLen;
                    }
                }
                TestNameHeader.Width = len;
                TestNameHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                StatusHeader = new System.Windows.Forms.ColumnHeader();
                ls = Configuration.getSiblingNodeOnAttribute(Configuration.getLanguageChild(Configuration.defaultLanguage), "index", "PreTestStatusColumnHeader");
                StatusHeader.Text = ls.Attributes.GetNamedItem("value").Value;
                len = StatusHeader.Text.Length * (int)TestGrid.Font.SizeInPoints;
                foreach (PreTestData data in Configuration.PreTests.PreTestData)
                {
                    tmpLen = getTestStatus(data.isPassed, data.isTested, data.isCritical).Length * (int)TestGrid.Font.SizeInPoints;
                    if (tmpLen > len)
                    {
                        len = tmpLen;
                    }
                }
                ls = Configuration.getSiblingNodeOnAttribute(Configuration.getLanguageChild(Configuration.defaultLanguage), "index", "TestNotRecommended");
                string tnr = ls.Attributes.GetNamedItem("value").Value;
                // The status column is sized to the TestNotRecommended label. A 15-character label
                // at 8 pt gives 120 pixels.
                StatusHeader.Width = tnr.Length * (int)TestGrid.Font.SizeInPoints;
                ExpectedHeader = new System.Windows.Forms.ColumnHeader();
                ls = Configuration.getSiblingNodeOnAttribute(Configuration.getLanguageChild(Configuration.defaultLanguage), "index", "PreTestExpectedValueColumnHeader");
                ExpectedHeader.Text = ls.Attributes.GetNamedItem("value").Value;
                ExpectedHeader.Width = ExpectedHeader.Text.Length * (int)TestGrid.Font.SizeInPoints;
                ExpectedHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                MessageHeader = new System.Windows.Forms.ColumnHeader();
                ls = Configuration.getSiblingNodeOnAttribute(Configuration.getLanguageChild(Configuration.defaultLanguage), "index", "PreTestMessageColumnHeader");
                MessageHeader.Text = ls.Attributes.GetNamedItem("value").Value;
                // The message column takes the width left over. For a 626-pixel grid with status
                // 120, expected 64 and name 160, the message column gets 626 - 120 - 64 - 160 - 5
                // = 277 pixels.
                MessageHeader.Width = TestGrid.Width - StatusHeader.Width - ExpectedHeader.Width - TestNameHeader.Width - 5;
                TestGrid.Columns.Add(TestNameHeader);
                TestGrid.Columns.Add(StatusHeader);
                TestGrid.Columns.Add(MessageHeader);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the pass or fail text only once the test has run. An untested entry gets an
        /// empty cell and tooltip.
        /// </summary>
        private string getTestMessage(bool passed, bool tested, PreTestData data)
        {
            if (tested)
            {
                if (passed)
                {
                    return data.passMessage;
                }
                else
                {
                    return data.failMessage;
                }
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Returns the expected-value text only for tests whose ShowExpected flag is set.
        /// </summary>
        private string getTestExpected(PreTestData data)
        {
            if (data.ShowExpected)
            {
                return data.testValueDisplay;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// A failed non-critical test shows TestNotRecommended, a failed critical one shows
        /// TestFail, and a test not yet run shows an empty string.
        /// </summary>
        private string getTestStatus(bool passed, bool tested, bool critical)
        {
            try
            {
                XmlNode status;
                if (tested)
                {
                    if (passed)
                    {
                        status = Configuration.getSiblingNodeOnAttribute(Configuration.getLanguageChild(Configuration.defaultLanguage), "index", "TestPassed");
                    }
                    else
                    {
                        if (!critical)
                        {
                            status = Configuration.getSiblingNodeOnAttribute(Configuration.getLanguageChild(Configuration.defaultLanguage), "index", "TestNotRecommended");
                        }
                        else
                        {
                            status = Configuration.getSiblingNodeOnAttribute(Configuration.getLanguageChild(Configuration.defaultLanguage), "index", "TestFail");
                        }

                    }
                    // Every tested branch has assigned status by this point, so the node lookup
                    // result is what decides between text and an exception.
                    return status.Attributes.GetNamedItem("value").Value;
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Redraws the whole grid from the test data and, while doing so, recomputes
        /// enableNextButton.
        /// </summary>
        private void ShowTestStatus()
        {
            InitializeTestReport();
            // This is reset on every redraw, so a run in which every critical test passes clears
            // an earlier failure.
            enableNextButton = true;
            foreach (PreTestData data in Configuration.PreTests.PreTestData)
            {
                // An entry with an empty DisplayName is skipped completely. It neither appears in
                // the grid nor affects enableNextButton.
                if (data.DisplayName.Length >= 1)
                {
                    string[] TestLine = { data.DisplayName, getTestStatus(data.isPassed, data.isTested, data.isCritical), getTestMessage(data.isPassed, data.isTested, data) };
                    // Hidden tests still count here. A critical test with Show false that has not
                    // passed blocks Next without appearing in the grid.
                    if (!data.isPassed && data.isCritical)
                    {
                        enableNextButton = false;
                    }
                    // The three cells match the order of the three columns added in
                    // InitializeTestReport: name, status and message.
                    if (data.Show)
                    {
                        ListViewItem item = new ListViewItem(TestLine);
                        item.ToolTipText = getTestMessage(data.isPassed, data.isTested, data);
                        TestGrid.Items.Add(item);
                        TestGrid.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Prepares the screen before it is first shown. The tests themselves run later, from
        /// Shown.
        /// </summary>
        private void PreInstallCheck_Load(object sender, EventArgs e)
        {
            try
            {
                // The shared load handler runs first, before this form's own labels and neighbour
                // checks are applied.
                Load_event(sender, e);
                this.Text = Configuration.InstallerConfiguration.Get("PRODUCT_TITLE");
                NextButton.Select();
                AssignValuesToControls(Configuration.getLanguageRootNode(Configuration.defaultLanguage));
                // Screen order comes from the child nodes of the first SCREEN element in the setup
                // directives.
                XmlNodeList arr = Configuration.SetupDirectivesXML.GetElementsByTagName("SCREEN");
                // If no dialog is registered for the name after this screen, Next stays off for
                // the life of the form.
                string target = Configuration.getNextSiblingNodeOnName(arr[0].ChildNodes, "PreInstallCheck");
                System.Windows.Forms.Form nextDialog = DialogRegistry.getNextDialog(target);
                if (nextDialog == null)
                {
                    NextButton.Enabled = false;
                    noNextDialog = true;
                }
                target = Configuration.getPreviousSiblingNodeOnName(arr[0].ChildNodes, "PreInstallCheck");
                nextDialog = DialogRegistry.getNextDialog(target);
                if (nextDialog == null)
                {
                    PreviousButton.Enabled = false;
                    noPreviousDialog = true;
                }
                // This draws the names with empty status and message, because no test has been
                // marked as tested yet. ShowTestStatus calls InitializeTestReport again itself.
                InitializeTestReport();
                ShowTestStatus();
            }
            catch (NullReferenceException nr)
            {
                throw nr;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the button and label texts from the language XML.
        /// </summary>
        private void AssignValuesToControls(XmlNode list)
        {
            if (list == null)
            {
                MessageBox.Show("List was null");
                System.Windows.Forms.Application.Exit();
            }
            try
            {
                // Each entry is found by its index attribute among the siblings of the first
                // grandchild of the language root, and its value attribute becomes the text.
                XmlNode startNode = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "NextButton");
                NextButton.Text = startNode.Attributes.GetNamedItem("value").Value;
                startNode = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "PreTestDetailsButtonValue");
                detailsCellStringValue = startNode.Attributes.GetNamedItem("value").Value;
                startNode = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ReExecTests");
                ReExecTests.Text = startNode.Attributes.GetNamedItem("value").Value;
                startNode = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "CancelBtn");
                CancelBtn.Text = startNode.Attributes.GetNamedItem("value").Value;
                startNode = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "PreviousButton");
                PreviousButton.Text = startNode.Attributes.GetNamedItem("value").Value;
                startNode = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "PreInstallCheckBrief");
                PreInstallCheckBrief.Text = startNode.Attributes.GetNamedItem("value").Value;
                startNode = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "PreInstallCheckExplanation");
                PreInstallCheckExplanation.Text = startNode.Attributes.GetNamedItem("value").Value;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// This runs both on a user click and automatically from Shown.
        /// </summary>
        private void ReExecTests_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.NoMove2D;
            // The test data is reloaded through Setup.LoadPreTests before every run.
            Setup.LoadPreTests();
            executeTests();
        }
        /// <summary>
        /// Shown fires after the form is first displayed, so the tests run while the window is
        /// visible and the grid can show their progress.
        /// </summary>
        private void PreInstallCheck_Shown(object sender, EventArgs e)
        {
            ReExecTests_Click(sender, e);
        }

        /// <summary>
        /// Opens the help page of the test whose display name matches the focused row, using the
        /// shell's open verb.
        /// </summary>
        private void TestGrid_Click(object sender, EventArgs e)
        {
            foreach (PreTestData data in Configuration.PreTests.PreTestData)
            {
                ListView w = (ListView)sender;
                // Every test with that display name is opened, so duplicate names open several
                // pages.
                if (data.DisplayName == w.FocusedItem.Text)
                {
                    string url = "file://" + Environment.CurrentDirectory + "\\" + data.errorHtmlPage;
                    ProcessStartInfo psi = new ProcessStartInfo(url);
                    psi.UseShellExecute = true;
                    psi.Verb = "open";
                    Process.Start(psi);

                }
            }
        }

        /// <summary>
        /// Closing is handled by the shared handler in the base form.
        /// </summary>
        private void PreInstallCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormClosingEvent_event(sender, e);
        }
    }
}
