/*
 * Shows a read-only strip of profile details: IMEI, version, source and hardware. IMEI, Version
 * and HardwareVersion read and write their text boxes directly. Source stores a ProfileSourceType
 * and shows a matching resource string. Setting Profile rebuilds a binding source over the
 * profile's _Profile on the control's thread, and EndEdit commits through that binding source.
 */
using System;
using System.Windows.Forms;
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Configuration
{
    public partial class ProfileInfoPanelUserControl : UserControl, IConfigurationControl
    {
        private Profile _profile;
        private BindingSource _bindingSource;

        public ProfileInfoPanelUserControl()
        {
            InitializeComponent();
            // Uses the setter so the source box shows the NotLoaded text from the start.
            Source = ProfileSourceType.NotLoaded;
        }

        /// <summary>
        /// Leaves the source box as it is; only Source changes it.
        /// </summary>
        public void Clear()
        {
            IMEIToolStripTextBox.Text = string.Empty;
            versionToolStripTextBox.Text = string.Empty;
            hardwareToolStripTextBox.Text = string.Empty;
        }

        public Profile Profile
        {
            get
            { return _profile; }
            set
            {
                _profile = value;
                if (_profile != null)
                {
                    // Invoke blocks until each call finishes on the UI thread, so clearing always
                    // runs before adding.
                    if (this.InvokeRequired)
                    {
                        this.Invoke((MethodInvoker)ClearDataBindings);
                        this.Invoke((MethodInvoker)AddDataBindings);
                    }
                    else
                    {
                        ClearDataBindings();
                        AddDataBindings();
                    }
                }
                else
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke((MethodInvoker)ClearDataBindings);
                    }
                    else
                    {
                        ClearDataBindings();
                    }
                }
            }
        }

        #region IConfigurationControl Members

        public void EndEdit()
        {
            // Null until a non-null Profile has been set.
            if (_bindingSource != null)
                _bindingSource.EndEdit();
        }

        #endregion

       
        private ProfileSourceType _source;
        public ProfileSourceType
            Source
        {
            get
            {
                return _source;
            }
            set
            {
                _source = value;
                DisplaySource();
            }
        }

        public string
            IMEI
        {
            get
            {
                return IMEIToolStripTextBox.Text;
            }
            set
            {
                IMEIToolStripTextBox.Text = value;
            }
        }

        public string
            Version
        {
            get
            {
                return versionToolStripTextBox.Text;
            }
            set
            {
                versionToolStripTextBox.Text = value;
            }
        }

        public string
            HardwareVersion
        {
            get
            {
                return hardwareToolStripTextBox.Text;
            }
            set
            {
                hardwareToolStripTextBox.Text = value;
            }
        }



        private void DisplaySource()
        {
            switch(_source)
            {
                // An unlisted value returns early and leaves the previous source text in place.
                default:
                    return;
                case ProfileSourceType.NotLoaded:
                    sourceToolStripTextBox.Text = Properties.Resources.Source_NotLoaded;
                    break;
                case ProfileSourceType.File:
                    sourceToolStripTextBox.Text = Properties.Resources.Source_File;
                    break;
                case ProfileSourceType.Device:
                    sourceToolStripTextBox.Text = Properties.Resources.Source_Device;
                    break;
            }
        }

        private void AddDataBindings()
        {
            // No control is bound to this source, so it is used only by EndEdit.
            _bindingSource = new BindingSource(this._profile._Profile, string.Empty);
        }

        private void ClearDataBindings()
        {
        }

        private static void Debug(string format, params object[] args)
        {
            // The logger is looked up on every call; the early return skips formatting when debug
            // logging is off.
            Jalterex.Logging.ILog logger = Jalterex.Logging.LogManager.GetLogger("Protocol.PanelInfo");

            if (!logger.IsDebugEnabled)
                return;

            logger.DebugFormat(format, args);
        }


    }
}
