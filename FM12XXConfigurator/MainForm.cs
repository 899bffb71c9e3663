/*
 * Builds a page tree from the configuration page list, shows the selected page in the right-hand
 * panel, and drives the tracker through a GpsSerialPort whose events arrive on another thread and
 * are queued onto the UI thread. A connection runs as a chain of events: Connect, then
 * Device_Connected, then either Connected() directly or a keyword prompt and Device_LoginResult,
 * and finally a hardware version request. The loaded profile (_profile, from a file or the device)
 * and the _connected flag are shared by every command. CheckConnected and CheckProfile gate the
 * commands, and every outcome ends in the status strip, with errors also shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FM12XXConfigurator.Common;
using FM12XXConfigurator.Common.ParameterMapping;
using FM12XXConfigurator.Configuration;
using FM12XXConfigurator.Protocol;
using FM12XXConfigurator.Protocol.FMEventArgs;
using Jalterex.Configurator.Mapping;

namespace FM12XXConfigurator
{
    /// <summary>
    /// The main window: the settings page tree and the page beside it, the profile info strip,
    /// the profile files and the commands to the device.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// The same filter serves opening and saving; the extension of the chosen name, not the
        /// filter index, decides the format through IsConfigurationFile.
        /// </summary>
        private const string ProfileFileFilter = "Profile (*.xml)|*.xml|Configuration (*.cfg)|*.cfg";

        /// <summary>
        /// Null until a file is opened or a profile arrives from the device; CheckProfile refuses
        /// every save and write while it is null.
        /// </summary>
        private Profile _profile;
        /// <summary>
        /// Maps each page's control type to its tree node, so child pages find their parent and the
        /// SwitchNavigation methods can select a page by type.
        /// </summary>
        private readonly Dictionary<Type, TreeNode> _pageNodes = new Dictionary<Type, TreeNode>();
        private readonly GpsSerialPort _device = new GpsSerialPort();
        /// <summary>
        /// True only after Connected() runs, that is after an unsecured connect or a successful
        /// login; Connect and Disconnect clear it.
        /// </summary>
        private bool _connected;

        public MainForm()
        {
            // The simple page registers itself with the page manager when it is built here.
            InitializeComponent();

            // SupportedControls lists the pages in pre-order, so a parent's node exists before its
            // children's.
            foreach (ConfigControlDescription description in ConfigControlManager.SupportedControls)
            {
                // The Tag holds the control type that PageTreeView_AfterSelect later hands to the
                // page manager.
                var node = new TreeNode(description.FriendlyName) { Tag = description.ControlType };
                if (description.Parent == null)
                {
                    pageTreeView.Nodes.Add(node);
                }
                else
                {
                    // The parent must already be in the map; a parent listed later would make this
                    // lookup throw KeyNotFoundException.
                    _pageNodes[description.Parent.ControlType].Nodes.Add(node);
                }
                // Dictionary.Add throws on a second page with the same control type.
                _pageNodes.Add(description.ControlType, node);
            }
            pageTreeView.ExpandAll();
            portToolStripComboBox.Items.AddRange(ComPortReader.GetComPortNames());
            // Nodes[0] throws if the page list is empty, so at least one top-level page is
            // required.
            pageTreeView.SelectedNode = pageTreeView.Nodes[0];

            // The device raises its events on its own thread: each is handled on the UI thread.
            _device.Connected += (sender, e) => BeginInvoke((Action)(() => Device_Connected(e)));
            // BeginInvoke queues each handler on the UI thread without blocking the device thread,
            // so handlers run in arrival order.
            _device.LoginResult += (sender, e) => BeginInvoke((Action)(() => Device_LoginResult(e)));
            _device.HardwareVersionReceived += (sender, e) => BeginInvoke((Action)(() => Device_HardwareVersionReceived(e)));
            _device.ProfileReceived += (sender, e) => BeginInvoke((Action)(() => Device_ProfileReceived(e)));
            // Write and save results carry only a flag, so fixed texts are shown for each outcome.
            _device.ProfileSent += (sender, e) => BeginInvoke((Action)(() => ShowResult(e.Sent, "Profile written to the device.", "The device did not take the profile.")));
            _device.ProfileSaved += (sender, e) => BeginInvoke((Action)(() => ShowResult(e.Success, "Profile saved on the device.", "The device did not save the profile.")));
            _device.ResetDone += (sender, e) => BeginInvoke((Action)(() => ShowStatus("Device reset: reconnecting...")));
            _device.VersionReceived += (sender, e) => BeginInvoke((Action)(() => ShowStatus("Firmware version: " + e.FirmwareVersion)));
            _device.InfoReceived += (sender, e) => BeginInvoke((Action)(() => ShowStatus("Periodic info, code version: " + e.FirmwareVersionWithCodeRevision)));
            _device.SimPinStateReceived += (sender, e) => BeginInvoke((Action)(() => ShowStatus("SIM PIN state: " + e.PinState)));
            _device.SimPinRegistered += (sender, e) => BeginInvoke((Action)(() => ShowResult(e.Success, "SIM PIN registered.", "SIM PIN not registered.")));
            // For keyword changes and security off, the device's own answer text is shown whether
            // the request succeeded or not.
            _device.KeywordChanged += (sender, e) => BeginInvoke((Action)(() => ShowResult(e.Success, e.RequestAnswer, e.RequestAnswer)));
            _device.SecurityOffDone += (sender, e) => BeginInvoke((Action)(() => ShowResult(e.Success, e.RequestAnswer, e.RequestAnswer)));
            // Timeouts and port errors always open a message box.
            _device.Timeout += (sender, e) => BeginInvoke((Action)(() => ShowError("The device did not answer: " + e.TimeoutReason)));
            _device.PortError += (sender, e) => BeginInvoke((Action)(() => ShowError("Port error: " + e.Error.Message)));
        }

        /// <summary>
        /// Null until a profile is loaded; there is no setter, so callers must go through
        /// OpenProfile or a device read.
        /// </summary>
        public Profile Profile
        {
            get { return _profile; }
        }

        public void SwitchNavigationControlToIButton()
        {
            // The indexer throws KeyNotFoundException if this page type was not in the page list.
            pageTreeView.SelectedNode = _pageNodes[typeof(IButtonListUserControl)];
        }

        public void SwitchNavigationControlToSmsNumber()
        {
            pageTreeView.SelectedNode = _pageNodes[typeof(SmsUserControl)];
        }

        public void SwitchNavigationControlToIO()
        {
            pageTreeView.SelectedNode = _pageNodes[typeof(IOUserControl)];
        }

        private void PageTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The node's Tag type is resolved to its page instance by the page manager.
            ShowPage(ConfigControlManager.Instance.GetControl((Type)e.Node.Tag));
        }

        private void SimpleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing the selection lets a later click on the previously selected node select it
            // again and show its page, since the simple page has no node of its own.
            pageTreeView.SelectedNode = null;
            ShowPage(simpleCfgControl);
        }

        private void ShowPage(Control page)
        {
            // Controls.Clear only detaches the previous page and does not dispose it, so the same
            // page can be shown again later.
            splitContainer.Panel2.Controls.Clear();
            page.Dock = DockStyle.Fill;
            splitContainer.Panel2.Controls.Add(page);
        }

        /// <summary>
        /// Shows the profile on every page and in the info strip.
        /// </summary>
        private void SetProfile(Profile profile, ProfileSourceType source)
        {
            _profile = profile;
            // The page manager passes the profile to every page; the info strip also records
            // whether it came from a file or the device.
            ConfigControlManager.Instance.SetProfile(profile);
            profileInfoPanelUserControl.Profile = profile;
            profileInfoPanelUserControl.Source = source;
        }

        /// <summary>
        /// Takes the edits of every page into the profile.
        /// </summary>
        private void CommitData()
        {
            // Pages commit first, then the info strip ends its edit, so _profile is complete
            // before it is written or sent.
            ConfigControlManager.Instance.CommitData();
            profileInfoPanelUserControl.EndEdit();
        }

        /// <summary>
        /// Opens an XML profile, or a .cfg configuration file on top of the default profile.
        /// </summary>
        public void OpenProfile(string path)
        {
            bool configurationFile = IsConfigurationFile(path);
            // A .cfg file is applied on top of the default profile; for example "a.CFG" reads
            // Constants.DefaultProfilePath, then fills it from a.CFG.
            var profile = ReadProfileFile(configurationFile ? Constants.DefaultProfilePath : path);
            if (profile == null)
            {
                // ReadProfileFile has already shown why the read failed.
                return;
            }
            if (configurationFile)
            {
                // Errors while reading or parsing the .cfg are not caught here; the menu path
                // wraps this call in Run, which shows them.
                Jalterex.Configurator.Mapping.Configuration configuration = ConfigurationReader.Read(path);
                new ConfigurationParser(FmParameterMapping.Instance).FillProfile(profile, configuration.ConfigurationParameters);
            }
            SetProfile(profile, ProfileSourceType.File);
            ShowStatus("Profile opened: " + path);
        }

        private static bool IsConfigurationFile(string path)
        {
            // GetExtension gives an empty string for a name without an extension, which falls
            // through to the XML path.
            return Path.GetExtension(path).ToLowerInvariant() == ".cfg";
        }

        private Profile ReadProfileFile(string path)
        {
            var reader = new ProfileReader<Profile>();
            ProfileReaderResult result = reader.ReadFile(path);
            if (result != ProfileReaderResult.Success)
            {
                // The message is the path followed by the name of the failed reader result.
                ShowError(string.Format("{0}: {1}", path, result));
                return null;
            }
            return reader.Profile;
        }

        /// <summary>
        /// Saves the profile as XML, or as a .cfg configuration file with the device header.
        /// </summary>
        public void SaveProfile(string path)
        {
            // The check comes before CommitData, which needs a profile to commit into.
            if (!CheckProfile())
            {
                return;
            }
            CommitData();
            if (IsConfigurationFile(path))
            {
                // The parameters are built from the just-committed profile; the header fields take
                // whatever the info strip currently shows, and DbVersion is null if the first
                // row's Version value is not a string.
                var parameters = new ConfigurationParameterCreator(FmParameterMapping.Instance).CreateConfigParameters(_profile);
                var configuration = new Jalterex.Configurator.Mapping.Configuration(parameters)
                {
                    Imei = profileInfoPanelUserControl.IMEI,
                    ModuleType = profileInfoPanelUserControl.HardwareVersion,
                    FirmwareVersion = profileInfoPanelUserControl.Version,
                    ConfiguratorName = Application.ProductName,
                    ConfiguratorVersion = GetType().Assembly.GetName().Version.ToString(),
                    DbVersion = _profile._Profile.Rows[0]["Version"] as string
                };
                // File.Create truncates an existing file of the same name.
                using (var writer = new ConfigurationWriter(File.Create(path)))
                {
                    writer.Write(configuration);
                }
            }
            else
            {
                _profile.WriteXml(path);
            }
            ShowStatus("Profile saved: " + path);
        }

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = ProfileFileFilter })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Run turns any exception from the open into an error message instead of
                    // letting it escape the click handler.
                    Run(() => OpenProfile(dialog.FileName));
                }
            }
        }

        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = ProfileFileFilter })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Run(() => SaveProfile(dialog.FileName));
                }
            }
        }

        /// <summary>
        /// Connects to the device on a port from the list or typed in (on Linux a path).
        /// </summary>
        public void Connect(string portName)
        {
            // The flag is cleared first so commands are refused until the asynchronous handshake
            // ends in Device_Connected or Device_LoginResult.
            _connected = false;
            ShowStatus("Connecting to " + portName + "...");
            _device.Connect(portName);
        }

        public void Disconnect()
        {
            _connected = false;
            _device.Disconnect();
            // Only the device fields of the info strip are cleared; the loaded profile stays on
            // the pages.
            profileInfoPanelUserControl.Clear();
            ShowStatus("Disconnected.");
        }

        /// <summary>
        /// Reads the profile from the device; the pages show it once it arrives.
        /// </summary>
        public void ReadProfile()
        {
            if (CheckConnected())
            {
                ShowStatus("Reading the profile...");
                // The answer arrives later in Device_ProfileReceived.
                _device.ReadProfile();
            }
        }

        /// <summary>
        /// Takes the edits of every page, then writes the profile to the device.
        /// </summary>
        public void WriteProfile()
        {
            if (CheckConnected() && CheckProfile())
            {
                // Page edits are committed before sending, so the device gets what the pages show.
                CommitData();
                ShowStatus("Writing the profile...");
                _device.WriteProfile(_profile);
            }
        }

        /// <summary>
        /// Saves the profile the device holds in its flash.
        /// </summary>
        public void SaveProfileOnDevice()
        {
            if (CheckConnected() && CheckProfile())
            {
                // Only the current profile id is sent; edits not yet written with WriteProfile are
                // not part of what the device saves.
                _device.SaveProfile(_profile.CurrentProfileId);
            }
        }

        private void Device_Connected(FM12XXFoundEventArgs e)
        {
            profileInfoPanelUserControl.IMEI = e.IMEI;
            profileInfoPanelUserControl.Version = e.FirmwareVersion.ToString();
            switch (e.SecuritySatus)
            {
                case SecurityState.Unsecured:
                    Connected();
                    break;
                case SecurityState.Secured:
                    // The login count from the connect answer is shown as the attempts left.
                    AskKeyword(e.LoginCount);
                    break;
                default:
                    // A locked device, or one that is not known, is refused.
                    Disconnect();
                    ShowError("The device is " + e.SecuritySatus + ": it cannot be configured.");
                    break;
            }
        }

        private void AskKeyword(byte attemptsLeft)
        {
            string keyword = InputForm.Ask(this, Text, string.Format("Keyword ({0} attempts left):", attemptsLeft));
            // A null answer ends the connection instead of trying to unlock.
            if (keyword == null)
            {
                Disconnect();
            }
            else
            {
                _device.Unlock(keyword);
            }
        }

        private void Device_LoginResult(LoginEventArgs e)
        {
            // Each wrong keyword with attempts left prompts again; for example AttemptsLeft 2
            // shows "2 attempts left", while 0 disconnects.
            if (e.Success)
            {
                Connected();
            }
            else if (e.AttemptsLeft > 0)
            {
                ShowError("Wrong keyword.");
                AskKeyword(e.AttemptsLeft);
            }
            else
            {
                Disconnect();
                ShowError("Wrong keyword: the device is locked.");
            }
        }

        private void Connected()
        {
            _connected = true;
            ShowStatus("Connected.");
            // The hardware version is requested after every successful connect or login.
            _device.ReadHardwareVersion();
        }

        private void Device_HardwareVersionReceived(HardwareVersionEventArgs e)
        {
            profileInfoPanelUserControl.HardwareVersion = e.HardwareVersion.Version;
            // Every page receives the hardware revision through the page manager.
            ConfigControlManager.Instance.SetHardwareRevision(new HardwareRevision(e.HardwareVersion.Version));
        }

        private void Device_ProfileReceived(ProfileReceivedEventArgs e)
        {
            // Only NotReceived stops here; any other result sets the profile.
            if (e.Result == ProfileReceivedResult.NotReceived)
            {
                ShowError("The profile was not received.");
                return;
            }
            SetProfile(e.Profile, ProfileSourceType.Device);
            ShowStatus("Profile read from the device.");
            // The profile is already set, so the pages show the defaults; each replaced line is
            // listed as the trimmed original, then the trimmed replacement.
            if (e.ReplacedLines.Count > 0)
            {
                var text = new StringBuilder("These lines did not parse and were replaced by their defaults:");
                foreach (var line in e.ReplacedLines)
                {
                    text.AppendLine().Append(line.Key.Trim()).Append(" -> ").Append(line.Value.Trim());
                }
                ShowError(text.ToString());
            }
        }

        private bool CheckConnected()
        {
            // Reports the error and returns false, so callers simply skip their command.
            if (!_connected)
            {
                ShowError("Connect to the device first.");
            }
            return _connected;
        }

        private bool CheckProfile()
        {
            if (_profile == null)
            {
                ShowError("No profile is loaded.");
            }
            return _profile != null;
        }

        private void ConnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The combo box text is used, so a typed port name works as well as a listed one.
            Connect(portToolStripComboBox.Text);
        }

        private void DisconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Disconnect();
        }

        private void ReadProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadProfile();
        }

        private void WriteProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WriteProfile();
        }

        private void SaveOnDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveProfileOnDevice();
        }

        private void VersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CheckConnected())
                _device.ReadVersion();
        }

        private void InfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CheckConnected())
                _device.ReadPeriodicInfo();
        }

        private void ResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CheckConnected())
                _device.Reset();
        }

        private void SimPinStateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CheckConnected())
                _device.ReadSimPinState();
        }

        private void SimPinRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The prompt appears only when connected; a null answer skips the request.
            string pin = CheckConnected() ? InputForm.Ask(this, Text, "SIM PIN:") : null;
            if (pin != null)
                _device.RegisterSimPin(1, pin);
        }

        private void ChangeKeywordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each prompt appears only if the previous one was answered, so cancelling any of the
            // three sends nothing; the device compares the two new keywords.
            string oldKeyword = CheckConnected() ? InputForm.Ask(this, Text, "Old keyword (empty if none):") : null;
            string newKeyword = oldKeyword != null ? InputForm.Ask(this, Text, "New keyword:") : null;
            string confirmKeyword = newKeyword != null ? InputForm.Ask(this, Text, "New keyword again:") : null;
            if (confirmKeyword != null)
                _device.ChangeKeyword(oldKeyword, newKeyword, confirmKeyword);
        }

        private void SecurityOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CheckConnected())
                _device.SecurityOff();
        }

        /// <summary>
        /// Routes a flag to the status strip on success or to an error box on failure.
        /// </summary>
        private void ShowResult(bool success, string done, string failed)
        {
            if (success)
            {
                ShowStatus(done);
            }
            else
            {
                ShowError(failed);
            }
        }

        /// <summary>
        /// Runs a command and shows its error, so a file that does not open leaves the program
        /// running.
        /// </summary>
        private void Run(Action action)
        {
            try
            {
                // Only exceptions thrown during the call are caught; device answers come back
                // later through events.
                action();
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
        }

        private void ShowStatus(string text)
        {
            statusToolStripStatusLabel.Text = text;
        }

        private void ShowError(string text)
        {
            ShowStatus(text);
            // Errors go both to the status strip and to a modal box owned by this window.
            MessageBox.Show(this, text, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
