/*
 * Runs the settings pages inside a real WinForms window. When the type is first used, StartWindow
 * starts a background STA thread with its own message loop and waits until the form is shown. It
 * then creates a SimpleCfgControl and every control from ConfigControlManager.SupportedControls on
 * that thread and adds them to the window. Tests send their work to that thread through OnUi, load
 * default.xml through SetDefaultProfile, change a control and, where needed, call
 * ConfigControlManager.Instance.CommitData before reading the profile's tables. The pages and the
 * manager's profile outlive each test, so tests that check profile values set a fresh profile
 * first.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FM12XXConfigurator.Common;
using FM12XXConfigurator.Configuration;
using FM12XXConfigurator.Configuration.Simple;
using Xunit;

namespace FM12XXConfigurator.Tests
{
    /// <summary>
    /// The settings pages as the program joins them: every page of Settings in one window, on one
    /// UI thread, given a profile read from default.xml through ConfigControlManager.
    /// </summary>
    [Collection("Pages")]
    public class ConfigurationTests
    {
        /// <summary>
        /// Built once by StartWindow when the type is initialized, and shared with other test
        /// classes through OnUi.
        /// </summary>
        internal static readonly Form Window = StartWindow();
        /// <summary>
        /// This field has no initializer on purpose: one written after Window's would run after
        /// StartWindow and overwrite the page it stored.
        /// </summary>
        private static SimpleCfgControl simple;

        private static Form StartWindow()
        {
            // Assigned on the UI thread and read only after shown is set, so this thread sees the
            // created form.
            Form window = null;
            // Waiting for Shown means the handle exists and the message loop is running;
            // Control.Invoke needs both, or it throws or never returns.
            var shown = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                window = new Form();
                window.Shown += (s, e) => shown.Set();
                Application.Run(window);
            });
            // A background thread lets the test process end while Application.Run is still
            // looping.
            thread.IsBackground = true;
            // WinForms controls and the Clipboard used in CopyOfBlankCell_EmptiesTheClipboard
            // require an STA thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            shown.WaitOne();
            // Static fields are not touched on the UI thread while this type is being initialized.
            simple = (SimpleCfgControl)window.Invoke((Func<Control>)(() =>
            {
                // Pages are created on the UI thread so their handles belong to the thread that
                // pumps their messages.
                var page = new SimpleCfgControl();
                window.Controls.Add(page);
                // Every supported page sits in the same window, so all of them exist and react
                // when the manager hands out a profile.
                foreach (ConfigControlDescription ccd in ConfigControlManager.SupportedControls)
                {
                    window.Controls.Add(ccd.Control);
                }

                return page;
            }));
            return window;
        }

        /// <summary>
        /// Control.Invoke blocks until the action has run on the UI thread and rethrows its
        /// exceptions here, so a failed Assert inside still fails the test.
        /// </summary>
        internal static void OnUi(Action action)
        {
            Window.Invoke(action);
        }

        /// <summary>
        /// Each call reads a new Profile from the file, so edits from an earlier test are not seen;
        /// SetProfile hands it to every page.
        /// </summary>
        private static Profile SetDefaultProfile()
        {
            var profile = new Profile();
            profile.ReadXml(Constants.DefaultProfilePath);
            ConfigControlManager.Instance.SetProfile(profile);
            return profile;
        }

        /// <summary>
        /// "Simple" is not among the manager's controls and is served from the field; for other
        /// names, Single throws if the name is missing or appears twice.
        /// </summary>
        private static Control Page(string friendlyName)
        {
            return friendlyName == "Simple" ? simple : ConfigControlManager.SupportedControls.Single(c => c.FriendlyName == friendlyName).Control;
        }

        /// <summary>
        /// Searches all descendants; First throws when nothing has that name, and the cast throws
        /// when the control is of another type.
        /// </summary>
        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        /// <summary>
        /// Values come from default.xml: for example, the Roaming grid must show 2 rows and the
        /// iButton list grid 50.
        /// </summary>
        [Fact]
        public void SetProfile_GivesEveryPageTheProfileAndShowsItsValues()
        {
            OnUi(() =>
            {
                Profile profile = SetDefaultProfile();

                Assert.All(ConfigControlManager.SupportedControls, c => Assert.Same(profile, ((ConfigurationPanelUserControl)c.Control).Profile));
                Assert.Same(profile, simple.Profile);
                Assert.Equal("5", Find<TextBox>(Page("Records"), "RefreshTimeout").Text);
                Assert.Equal("1000", Find<NumericUpDown>(Page("Geofencing"), "frameBorderSizeNumericUpDown").Text);
                Assert.Equal(2, Find<DataGridView>(Page("Roaming"), "grid").Rows.Count);
                Assert.Equal(50, Find<DataGridView>(Page("iButton List"), "grid").Rows.Count);
            });
        }

        /// <summary>
        /// Arguments: page, control or grid column, grid row (-1 for a control outside a grid),
        /// text entered, then the table, row and column expected in the profile. Some rows map the
        /// page onto sModes: Home row 1 goes to sModes row 1, Roaming row 0 to row 2, and Unknown
        /// row 1 to row 5. Input is also cleaned: "ab,c" is stored as "abc", "246a01" as "24601",
        /// and an iButton id is stored in upper case.
        /// </summary>
        [Theory]
        [InlineData("System", "DeepSleepEnable", -1, "1", "System", 0, "DeepSleepEnable", "1")]
        [InlineData("System", "LiPoScenario", -1, "1", "LiPoScenario", 0, "LiPoScenario", "1")]
        [InlineData("Records", "RefreshTimeout", -1, "7", "Record", 0, "RefreshTimeout", "7")]
        [InlineData("GSM", "AnswerAuto", -1, "1", "Gsm", 0, "AnswerAuto", "1")]
        [InlineData("GPRS", "Apn", -1, "internet", "GPRS", 0, "Apn", "internet")]
        [InlineData("SMS", "smsLoginTextBox", -1, "abc", "Sms", 0, "SmsLogin", "abc")]
        [InlineData("SMS", "smsLoginTextBox", -1, "ab,c", "Sms", 0, "SmsLogin", "abc")]
        [InlineData("Operator list", "HomeOperatorCodeTextBox", -1, "24601", "HomeOperator", 0, "HomeOperator", "24601")]
        [InlineData("Operator list", "HomeOperatorCodeTextBox", -1, "246a01", "HomeOperator", 0, "HomeOperator", "24601")]
        [InlineData("Home", "MinPeriod", 1, "60", "sModes", 1, "MinPeriod", "60")]
        [InlineData("Roaming", "MinDistance", 0, "500", "sModes", 2, "MinDistance", "500")]
        [InlineData("Unknown", "SendPeriod", 1, "90", "sModes", 5, "SendPeriod", "90")]
        [InlineData("Scenarios", "Out2scenario", -1, "2", "Scenarios", 0, "Out2scenario", "2")]
        [InlineData("Scenarios", "MaxBrakingForce", -1, "0.5", "Scenarios", 0, "MaxBrakingForce", "0.5")]
        [InlineData("Trip", "startStopSpeedNumericUpDown", -1, "50", "Trip", 0, "StartStopSpeed", "50")]
        [InlineData("Geofencing", "frameBorderSizeNumericUpDown", -1, "500", "Geofencing", 0, "FrameBorderSize", "500")]
        [InlineData("iButton List", "IButtonId", 3, "00000000000000ab", "IButtonList", 3, "IButtonId", "00000000000000AB")]
        [InlineData("IO", "avgNumericUpDown", -1, "20", "IO", 0, "AvgCounter", "20")]
        [InlineData("Simple", "Timeout", 0, "30", "Sms", 0, "Timeout", "30")]
        public void ValueChangedOnPage_ReachesProfileAfterCommitData(string page, string control, int gridRow, string value, string table, int row, string column, string expected)
        {
            OnUi(() =>
            {
                Profile profile = SetDefaultProfile();

                if (gridRow >= 0)
                {
                    // The Simple page shows one table at a time in its grid, so the table is
                    // chosen before a cell is edited.
                    if (page == "Simple")
                    {
                        Find<ComboBox>(simple, "tableComboBox").SelectedItem = table;
                    }

                    // The cell is located by column name, so control must match a column of that
                    // grid.
                    Find<DataGridView>(Page(page), "grid").Rows[gridRow].Cells[control].Value = value;
                }
                else if (Find<Control>(Page(page), control) is ComboBox)
                {
                    // SelectedValue is matched with Equals, and a boxed int never equals a boxed
                    // byte, so "1" is parsed to (byte)1 to select the item.
                    Find<ComboBox>(Page(page), control).SelectedValue = byte.Parse(value);
                }
                else
                {
                    Find<Control>(Page(page), control).Text = value;
                }

                // Nothing is checked before this call; the controls' values reach the profile's
                // tables only through CommitData.
                ConfigControlManager.Instance.CommitData();

                // The invariant culture keeps "0.5" from turning into "0,5" on a machine with
                // another decimal separator.
                Assert.Equal(expected, Convert.ToString(profile.Tables[table].Rows[row][column], System.Globalization.CultureInfo.InvariantCulture));
            });
        }

        [Fact]
        public void HardwareWithoutLiPo_HidesLiPoScenarioOnSystemPage()
        {
            OnUi(() =>
            {
                var liPoScenario = Find<TextBox>(Page("System"), "LiPoScenario");

                // This revision string must hide the LiPo scenario box; restoring
                // HardwareRevision.Default then shows it again and leaves the shared page as other
                // tests expect.
                ConfigControlManager.Instance.SetHardwareRevision(new HardwareRevision("FM1200.Rev5x 6-30V GGG"));
                Assert.False(liPoScenario.Visible);

                ConfigControlManager.Instance.SetHardwareRevision(HardwareRevision.Default);
                Assert.True(liPoScenario.Visible);
            });
        }

        [Fact]
        public void GeofenceZoneSms_EditsTheSelectedZonesEventAfterReload()
        {
            OnUi(() =>
            {
                Control page = Page("Geofencing");
                SetDefaultProfile();
                // The zone is chosen before the second load, so the test covers a reload that
                // keeps a non-first zone selected.
                Find<ComboBox>(page, "geofencingZoneComboBox").SelectedIndex = 2;
                Profile profile = SetDefaultProfile();

                Control zoneSms = Find<Control>(page, "geofencingSmsEventUserControl");
                Find<TextBox>(zoneSms, "textTextBox").Text = "zone 3";
                ConfigControlManager.Instance.CommitData();

                // The text must land in the event with id 32 only, while the event with id 30
                // keeps its empty text.
                Assert.Equal("zone 3", profile.SmsEvent.Single(r => r.EventnumId == 32).Text);
                Assert.Equal(string.Empty, profile.SmsEvent.Single(r => r.EventnumId == 30).Text);
            });
        }

        [Fact]
        public void LatitudeOutOfRange_IsRefusedOnGeofencingPage()
        {
            OnUi(() =>
            {
                SetDefaultProfile();
                var page = (ContainerControl)Page("Geofencing");
                Find<TextBox>(page, "yTextBox").Text = "95";

                // ValidateChildren is false when a child's Validating handler cancels: 95 is
                // refused and 45 is accepted.
                Assert.False(page.ValidateChildren());

                Find<TextBox>(page, "yTextBox").Text = "45";
                Assert.True(page.ValidateChildren());
            });
        }

        [Fact]
        public void OperatorCodeWithLetters_IsFlagged()
        {
            OnUi(() =>
            {
                Profile profile = SetDefaultProfile();
                var grid = Find<DataGridView>(Page("Operator list"), "operatorsNumberedDataGridView");

                // No CommitData is called: editing the cell alone must set a column error on the
                // profile's row 0 and leave row 1 without errors.
                grid.Rows[0].Cells["Code"].Value = "246a1";
                grid.Rows[1].Cells["Code"].Value = "24601";

                Assert.NotEqual(string.Empty, profile.OperatorsList.Rows[0].GetColumnError("Code"));
                Assert.False(profile.OperatorsList.Rows[1].HasErrors);
            });
        }

        [Fact]
        public void CopyOfBlankCell_EmptiesTheClipboard()
        {
            OnUi(() =>
            {
                var profile = new Profile();
                profile.ReadXml(Constants.DefaultProfilePath);
                // As a .cfg file with an empty operator slot leaves it.
                profile.OperatorsList.FindByProfileIdOperatorId(1, 3).Code = string.Empty;
                ConfigControlManager.Instance.SetProfile(profile);
                // OnKeyDown is protected, so it is called through reflection to act as a Ctrl+C
                // press on the focused grid.
                MethodInfo onKeyDown = typeof(DataGridView).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (DataGridView grid in new[] { Find<DataGridView>(Page("SMS"), "phoneNumbersNumberedDataGridView"),
                    Find<DataGridView>(Page("SMS"), "eventNumbersNumberedDataGridView"), Find<DataGridView>(Page("Operator list"), "operatorsNumberedDataGridView") })
                {
                    // Setting "old" first makes a copy that leaves the clipboard untouched fail
                    // the assertion.
                    Clipboard.SetText("old");
                    grid.CurrentCell = grid.Rows[3].Cells[0];

                    onKeyDown.Invoke(grid, new object[] { new KeyEventArgs(Keys.Control | Keys.C) });

                    Assert.Equal(string.Empty, Clipboard.GetText());
                }
            });
        }

        /// <summary>
        /// Runs without the UI thread: the collection must enumerate in insertion order (5, then
        /// 0), not by Id.
        /// </summary>
        [Fact]
        public void IOCatalogueKeepsElementsInTheOrderAdded()
        {
            var catalogue = new IOElementCollection();
            catalogue.Add(new IOElement(5, "Digital Output 2", DataTypeEnum.Byte));
            catalogue.Add(new IOElement(0, "Digital Input 1", DataTypeEnum.Byte));

            Assert.Equal(new[] { 5, 0 }, catalogue.Cast<IOElement>().Select(e => e.Id));
        }

        [Fact]
        public void IOPageShownAfterItsProfileIsSet_ShowsTheStoredStatus()
        {
            OnUi(() =>
            {
                var profile = new Profile();
                profile.ReadXml(Constants.DefaultProfilePath);
                using (var form = new Form())
                {
                    // The profile is set before the page is shown, and Application.DoEvents lets
                    // the shown form handle its pending messages before the checks.
                    var page = new IOUserControl { Profile = profile };
                    form.Controls.Add(page);
                    form.Show();
                    Application.DoEvents();

                    // The page's own status box sits beside the IO list; the SMS part has one too.
                    var ioComboBox = Find<ComboBox>(page, "ioPropertyComboBox");
                    var statusComboBox = Find<ComboBox>(ioComboBox.Parent, "enableComboBox");
                    // Enable holds a stored value in default.xml, so "Disable" comes from the
                    // profile and not from an empty default.
                    Assert.False(profile.IO[0].IsNull("Enable"));
                    Assert.Equal("Disable", statusComboBox.Text);

                    // An analog IO 2 stays analog after another IO was shown.
                    ioComboBox.SelectedIndex = 2;
                    statusComboBox.SelectedValue = (byte)IOStatus.Analog;
                    // Moving to IO 1 and back to IO 2 makes the page store IO 2's status on
                    // leaving and read it back on return.
                    ioComboBox.SelectedIndex = 1;
                    ioComboBox.SelectedIndex = 2;
                    Assert.Equal((byte)IOStatus.Analog, profile.IO[2].Enable);
                    Assert.Equal((byte)IOStatus.Analog, statusComboBox.SelectedValue);
                }
            });
        }

        [Fact]
        public void SmsWeekTime_FormKeepsEveryValueAndTheButtonNeedsAProfile()
        {
            const string weekTime = "85,1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,255,255";
            OnUi(() =>
            {
                using (var form = new WeekTimeForm(weekTime, "Week time"))
                {
                    // The 20-value string must come back unchanged from the form.
                    Assert.Equal(weekTime, form.WeekTimeString);
                }

                // Before a profile is set, the SMS page's week time button has nothing to open.
                using (var form = new Form())
                {
                    var page = new SmsUserControl();
                    form.Controls.Add(page);
                    form.Show();
                    Find<ComboBox>(page, "smsSettingsComboBox").SelectedValue = (byte)1;
                    // No assertion follows: the test passes only if the click returns without
                    // throwing.
                    Find<Button>(page, "smsWeekTimeButton").PerformClick();
                }
            });
        }
    }
}
