/*
 * Edits the auto geofencing part of the profile. The constructor fills four drop-down lists from
 * static text/byte tables, sets the ranges of both numeric fields and hooks a text handler that
 * clamps them. SetDataBindings binds every field to a BindingSource over Profile.AutoGeofencing
 * and hands the SMS event section to its child control. ClearDataBindings removes those bindings,
 * and EndEdit commits pending edits. Choosing Enable or Disable in the Activate list turns the
 * other settings and the SMS section on or off.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using FM12XXConfigurator.Configuration.Extensions;

namespace FM12XXConfigurator.Configuration
{
    /// <summary>
    /// Represents the AutoGeofence configuration user control.
    /// </summary>
    public partial class AutoGeofenceUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        #region Private Members

        private const string CoordFormat = "0.000000";
        /// <summary>
        /// Each pair couples a resource text with a byte. The combo box filled from the table is
        /// bound through SelectedValue in SetDataBindings, so the byte is the value exchanged with
        /// the profile.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] autoGeofencingGenerateEvents = new KeyValuePair<string, byte>[]
            {
                new KeyValuePair<string, byte>(Properties.Resources.NoEvent, 0),
                new KeyValuePair<string, byte>(Properties.Resources.OnEnter, 1),
                new KeyValuePair<string, byte>(Properties.Resources.OnExit, 2),
                new KeyValuePair<string, byte>(Properties.Resources.OnBoth, 3)
            };

        /// <summary>
        /// CheckEnable converts the selected byte to bool, so 0 disables the settings panels and 1
        /// enables them.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] autoGeofencingStatus = new KeyValuePair<string, byte>[]
            {
                new KeyValuePair<string, byte>(Properties.Resources.Disable, 0),
                new KeyValuePair<string, byte>(Properties.Resources.Enable, 1)
            };

        private static readonly KeyValuePair<string, byte>[] autoGeofencingDeactivateBy = new KeyValuePair<string, byte>[]
            {
                new KeyValuePair<string, byte>(Properties.Resources.Ignition, 0),
                new KeyValuePair<string, byte>(Properties.Resources.IButton, 1)
            };

        private static readonly KeyValuePair<string, byte>[] autoGeofencingPriority = new KeyValuePair<string, byte>[]
            {
                new KeyValuePair<string, byte>(Properties.Resources.Priority_Low, 0),
                new KeyValuePair<string, byte>(Properties.Resources.Priority_High, 1)
            };

        /// <summary>
        /// Null until SetDataBindings has run, which is why EndEdit checks it.
        /// </summary>
        private BindingSource _autoGeofencingBindingSource;

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoGeofenceUserControl"/> class.
        /// </summary>
        public AutoGeofenceUserControl()
        {
            InitializeComponent();

            autoGeofencingActivateComboBox.Initialize(autoGeofencingStatus);
            autoGeofencingDeactivateByComboBox.Initialize(autoGeofencingDeactivateBy);
            autoGeofencingPriorityComboBox.Initialize(autoGeofencingPriority);
            autoGeofencingEventComboBox.Initialize(autoGeofencingGenerateEvents);

            // Replaces the designer's ImageLayout.None so the image scales to fit the 245x245
            // panel.
            pictureAutoGeofencing.BackgroundImageLayout = ImageLayout.Zoom;
            pictureAutoGeofencing.BackgroundImage = Properties.Resources.circ;

            autoGeofencingActivationTimoutNumericUpDown.Minimum = 0;
            // The upper bound of 65535 keeps the activation timeout within the ushort range.
            autoGeofencingActivationTimoutNumericUpDown.Maximum = ushort.MaxValue;
            autoGeofencingActivationTimoutNumericUpDown.TextChanged += new EventHandler(numericUpDown_TextChanged);

            autoGeofencingRadiusNumericUpDown.Minimum = 0;
            autoGeofencingRadiusNumericUpDown.Maximum = 1000000;
            autoGeofencingRadiusNumericUpDown.TextChanged += new EventHandler(numericUpDown_TextChanged);
            autoGeofencingRadiusNumericUpDown.TextChanged += new EventHandler(numericUpDown_TextChanged);

            // A separate BindingContext gives the SMS control its own currency managers, apart
            // from this control's.
            autoGeofencingSmsEventUserControl.BindingContext = new BindingContext();
        }

        #endregion
        #region protected Members
        /// <summary>
        /// Enables or disables the auto geofencing settings according to the activation selection.
        /// </summary>
        private void CheckEnable()
        {
            // Convert.ToBoolean yields true for any nonzero byte and false for 0 or for a null
            // SelectedValue.
            bool enabled = Convert.ToBoolean(autoGeofencingActivateComboBox.SelectedValue);

            // The activation panel itself stays enabled, so the user can switch the feature back
            // on.
            autoGeofencingTableLayoutPanel.Enabled = enabled;
            autoGeofencingRadiusTableLayoutPanel.Enabled = enabled;
        }

        #endregion

        #region Public Members

        /// <summary>
        /// This function is called when IConfigurator.EndEdit() is called. Use to for all needed actions when exiting edit state.
        /// </summary>
        public override void EndEdit()
        {
            // EndEdit can be called before any binding exists.
            if (_autoGeofencingBindingSource != null)
            {
                _autoGeofencingBindingSource.EndEdit();
            }
            autoGeofencingSmsEventUserControl.EndEdit();
        }

        #endregion

        #region Protected Members

        /// <summary>
        /// Specifies all needed data bindings for visual components for this configuration panel.
        /// </summary>
        protected override void SetDataBindings()
        {
            _autoGeofencingBindingSource = new BindingSource(Profile.AutoGeofencing, string.Empty);

            autoGeofencingDeactivateByComboBox.DataBindings.Add("SelectedValue", _autoGeofencingBindingSource, "DeactivateBy");
            // OnPropertyChanged writes each new selection to the profile at once instead of on
            // validation.
            autoGeofencingDeactivateByComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            autoGeofencingActivateComboBox.DataBindings.Add("SelectedValue", _autoGeofencingBindingSource, "Active");
            autoGeofencingActivateComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            // Formatting is off, so the raw Text string is bound to ActivationTimeout and written
            // on every change.
            SetBindingHandlers(
                autoGeofencingActivationTimoutNumericUpDown.DataBindings.Add("Text", _autoGeofencingBindingSource, "ActivationTimeout", false, DataSourceUpdateMode.OnPropertyChanged)
                );
            
            autoGeofencingPriorityComboBox.DataBindings.Add("SelectedValue", _autoGeofencingBindingSource, "Priority");
            autoGeofencingPriorityComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            autoGeofencingEventComboBox.DataBindings.Add("SelectedValue", _autoGeofencingBindingSource, "Event");
            autoGeofencingEventComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            SetBindingHandlers(
                autoGeofencingRadiusNumericUpDown.DataBindings.Add("Text", _autoGeofencingBindingSource, "Radius", false, DataSourceUpdateMode.OnPropertyChanged)
                );

            // The SMS control binds to the whole Profile, not to the AutoGeofencing object.
            autoGeofencingSmsEventUserControl.SetDataBindings(Profile, 35);
        }

        /// <summary>
        /// Clears all data bindings for visual components for this configuration panel.
        /// </summary>
        protected override void ClearDataBindings()
        {
            // This must run before SetDataBindings runs again. That method adds bindings and then
            // configures DataBindings[0], which would otherwise still point at the old binding.
            autoGeofencingActivateComboBox.DataBindings.Clear();
            autoGeofencingActivationTimoutNumericUpDown.DataBindings.Clear();
            autoGeofencingDeactivateByComboBox.DataBindings.Clear();
            autoGeofencingPriorityComboBox.DataBindings.Clear();
            autoGeofencingEventComboBox.DataBindings.Clear();
            autoGeofencingRadiusNumericUpDown.DataBindings.Clear();

            autoGeofencingSmsEventUserControl.ClearDataBindings();
        }

        #endregion

        /// <summary>
        /// Clamps typed text to the control's range: "2000000" in Radius becomes "1000000", and
        /// "-5" becomes "0". Empty text becomes the minimum, and other text that does not parse is
        /// left as it is. Assigning Text raises TextChanged again, but the new value is in range,
        /// so it stops.
        /// </summary>
        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown numeric = sender as NumericUpDown;

            if (numeric != null)
            {
                long value;

                if (long.TryParse(numeric.Text, out value))
                {
                    if (value < numeric.Minimum)
                    {
                        numeric.Text = numeric.Minimum.ToString();
                    }
                    else if (value > numeric.Maximum)
                    {
                        numeric.Text = numeric.Maximum.ToString();
                    }
                }
                else if (string.IsNullOrEmpty(numeric.Text))
                {
                    numeric.Text = numeric.Minimum.ToString();
                }
            }
        }

        private void autoGeofencingActivateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckEnable();
            // Index 1 is Enable, the second entry in the status table. The byte-availability check
            // runs only when the feature is being switched on.
            if((sender as ComboBox).SelectedIndex == 1) BytesAvailable.CheckBytesAvailable(Profile, sender as Control);
            // The designer starts the SMS control disabled, and this line keeps it in step with
            // the Activate selection.
            autoGeofencingSmsEventUserControl.Enabled = (sender as ComboBox).SelectedIndex == 1;
        }

        private void iButton_Click(object sender, EventArgs e)
        {
            Button senderButton = sender as Button;
            // The hosting form's type is looked up at run time. InvokeMember then calls the public
            // instance method SwitchNavigationControlToIButton on that form with no arguments, and
            // it throws if the form has no such method.
            Type formType = senderButton.FindForm().GetType();
            formType.InvokeMember("SwitchNavigationControlToIButton",
                    BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, senderButton.FindForm(), new object[] { });
        }
    }
}
