/*
 * Edits the per-element I/O settings of a configuration profile, one row of Profile.IO at a time.
 * The constructor takes the element list from the "ioSection" configuration section when it holds
 * exactly 25 entries, or else builds a fixed list, and fills the selector and option lists.
 * Nothing is bound until SetDataBindings builds a BindingSource over Profile.IO and binds the
 * enable, priority, level, event and averaging controls to its current row. Picking an element in
 * ioPropertyComboBox moves that row position, and changing its status relabels the selector entry,
 * commits the edit and refreshes the bytes-available count. TextChanged and selection handlers
 * clamp numeric input and report level and operand errors through two ErrorProviders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using FM12XXConfigurator.Configuration.ControlsEx;
using FM12XXConfigurator.Common;
using FM12XXConfigurator.Configuration.Properties;
using System.Configuration;

namespace FM12XXConfigurator.Configuration
{
    public partial class IOUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        #region static and private members

        /// <summary>
        /// Display text comes from Resources and the byte value is what priorityComboBox writes to
        /// the Priority column through its SelectedValue binding.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] ioPropertyPriority = new KeyValuePair<string, byte>[]
                                                                                      {
                                                                                          new KeyValuePair<string, byte>(Resources.Priority_Low, 0),
                                                                                          new KeyValuePair<string, byte>(Resources.Priority_High, 1),
                                                                                          new KeyValuePair<string, byte>(Resources.Priority_Panic, 2),
                                                                                      };
        /// <summary>
        /// Each byte is an IOEventGenerating value cast down, and it is written to the
        /// GenerateEvent column. The array order is the order shown in eventsComboBox.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] ioPropertyEvents = new KeyValuePair<string, byte>[]
                                                                               {
                                                                                   new KeyValuePair<string, byte>(Resources.EventOnExit, (byte)IOEventGenerating.OnExit),
                                                                                   new KeyValuePair<string, byte>(Resources.EventOnEntrance, (byte)IOEventGenerating.OnEntrace),
                                                                                   new KeyValuePair<string, byte>(Resources.EventOnBoth, (byte)IOEventGenerating.OnBorders),
                                                                                   new KeyValuePair<string, byte>(Resources.Monitoring, (byte)IOEventGenerating.Monitoring),
                                                                                   new KeyValuePair<string, byte>(Resources.Hysteresis, (byte)IOEventGenerating.Hysteresis),
                                                                                   new KeyValuePair<string, byte>(Resources.OnChange, (byte)IOEventGenerating.OnChange),
                                                                               };
        /// <summary>
        /// Status list used for every row position except 2.
        /// </summary>
        private KeyValuePair<string, byte>[] ioStatusEnableDisable = new KeyValuePair<string, byte>[]
            {
                new KeyValuePair<string, byte>(Resources.Disable,(byte)IOStatus.Disable),
                new KeyValuePair<string, byte>(Resources.Enabled,(byte)IOStatus.Enabled),
            };
        /// <summary>
        /// Three-way status list used only while the binding source is on row position 2.
        /// </summary>
        private KeyValuePair<string, byte>[] ioStatusDigitalAnalog = new KeyValuePair<string, byte>[]
            {
                new KeyValuePair<string, byte>(Resources.Disable, (byte)IOStatus.Disable),
                new KeyValuePair<string, byte>(Resources.DigitalInput, (byte)IOStatus.Digital),
                new KeyValuePair<string, byte>(Resources.AnalogInput, (byte)IOStatus.Analog),
            };
        /// <summary>
        /// The configured element list is used only when it has exactly this many entries; any
        /// other count falls back to the built-in list.
        /// </summary>
        private const int IO_ELEMENTS_COUNT = 25;
        /// <summary>
        /// Static, so it is shared by all instances, and each constructor replaces it. All
        /// instances read whichever collection was assigned last.
        /// </summary>
        private static IOElementCollection _ioElementCollection;
        /// <summary>
        /// Stays null until SetDataBindings runs, and the selection handlers test for null to skip
        /// row work before then.
        /// </summary>
        private BindingSource _bindingSource;
        /// <summary>
        /// Holds the array currently set as enableComboBox.DataSource. The handlers compare it by
        /// reference so that the DataSource is only reassigned when the list really has to change.
        /// </summary>
        private KeyValuePair<string, byte>[] ioPropertyStatus;

        #endregion

        #region Constructor

        public IOUserControl()
        {
            InitializeComponent();

            // GetSection returns null when the section is absent, and the "as" cast gives null
            // when it has another type, so both cases reach the fallback list.
            var ioSection = ConfigurationManager.GetSection("ioSection") as IOSection;
            if (ioSection != null && ioSection.IOs.Count == IO_ELEMENTS_COUNT)
            {
                _ioElementCollection = ioSection.IOs;
            }
            else
            {
                // The built-in ids run 0 to 24 in insertion order, so a combo position, a
                // collection index and an IOId all name the same element. The handlers rely on
                // that match.
                _ioElementCollection = new IOElementCollection();
                _ioElementCollection.Add(new IOElement(0, "Digital Input 1", DataTypeEnum.Byte));
                _ioElementCollection.Add(new IOElement(1, "Digital Input 2", DataTypeEnum.Byte));
                _ioElementCollection.Add(new IOElement(2, "Digital Input 3 / Analog Input", DataTypeEnum.Byte));
                _ioElementCollection.Add(new IOElement(3, "PCB Temperature (0.1 C)", DataTypeEnum.Int16));
                _ioElementCollection.Add(new IOElement(4, "Digital Output 1", DataTypeEnum.Byte));
                _ioElementCollection.Add(new IOElement(5, "Digital Output 2", DataTypeEnum.Byte));
                _ioElementCollection.Add(new IOElement(6, "GPS PDOP", DataTypeEnum.Int32));
                _ioElementCollection.Add(new IOElement(7, "GPS HDOP", DataTypeEnum.Int32));
                _ioElementCollection.Add(new IOElement(8, "External Voltage (mV)", DataTypeEnum.Int32));
                _ioElementCollection.Add(new IOElement(9, "GPS Power", DataTypeEnum.Byte));
                _ioElementCollection.Add(new IOElement(10, "Movement Sensor", DataTypeEnum.Byte));
                _ioElementCollection.Add(new IOElement(11, "Odometer Value (m)", DataTypeEnum.Int16));
                _ioElementCollection.Add(new IOElement(12, "GSM Operator", DataTypeEnum.Int16));
                _ioElementCollection.Add(new IOElement(13, "Speed (Km/h)", DataTypeEnum.Int32));
                _ioElementCollection.Add(new IOElement(14, "iButton ID", DataTypeEnum.Special));
                _ioElementCollection.Add(new IOElement(15, "Working Mode", DataTypeEnum.Byte));
                _ioElementCollection.Add(new IOElement(16, "GSM Signal", DataTypeEnum.Byte));
                _ioElementCollection.Add(new IOElement(17, "Deep Sleep", DataTypeEnum.Byte));
                _ioElementCollection.Add(new IOElement(18, "Cell ID", DataTypeEnum.Int32));
                _ioElementCollection.Add(new IOElement(19, "Area Code", DataTypeEnum.Int32));
                _ioElementCollection.Add(new IOElement(20, "Dallas Temperature", DataTypeEnum.Int16));
                _ioElementCollection.Add(new IOElement(21, "Battery Voltage (mV)", DataTypeEnum.Int32));
                _ioElementCollection.Add(new IOElement(22, "Battery Current (mA)", DataTypeEnum.Int32));
                _ioElementCollection.Add(new IOElement(23, "Jamming", DataTypeEnum.Byte));
                _ioElementCollection.Add(new IOElement(24, "Reserved", DataTypeEnum.None));
            }
            

            // This first fill shows only "id : type". SetDataBindings replaces the items with
            // labels that carry each row's status.
            foreach (IOElement element in _ioElementCollection)
            {
                ioPropertyComboBox.Items.Add(string.Format("{0} : {1}", element.Id, element.Type));
            }
            // This raises ioPropertyComboBox_SelectedIndexChanged, which does nothing yet because
            // _bindingSource is still null.
            ioPropertyComboBox.SelectedIndex = 0;
            ioPropertyComboBox.MaxDropDownItems = _ioElementCollection.Count;

            // Assigning DataSource selects the first entry and can raise
            // enableComboBox_SelectedIndexChanged before any profile is bound.
            ioPropertyStatus = ioStatusEnableDisable;
            enableComboBox.DisplayMember = "Key";
            enableComboBox.ValueMember = "Value";
            enableComboBox.DataSource = ioPropertyStatus;

            priorityComboBox.DisplayMember = "Key";
            priorityComboBox.ValueMember = "Value";
            priorityComboBox.DataSource = ioPropertyPriority;

            // Limits both levels to the signed 32-bit range without Int32.MinValue. For example, a
            // typed -2147483648 is clamped to -2147483647 by levelNumericUpDown_TextChanged.
            highLevelNumericUpDown.Minimum = Int32.MinValue + 1;
            highLevelNumericUpDown.Maximum = Int32.MaxValue;
            highLevelNumericUpDown.TextChanged += levelNumericUpDown_TextChanged;

            lowLevelNumericUpDown.Minimum = Int32.MinValue + 1;
            lowLevelNumericUpDown.Maximum = Int32.MaxValue;
            lowLevelNumericUpDown.TextChanged += levelNumericUpDown_TextChanged;

            avgNumericUpDown.Minimum = 1;
            // 60*60*24*30 = 2,592,000, which is thirty days counted in seconds.
            avgNumericUpDown.Maximum = (60/*sec*/*60/*min*/*24/*h*/*30/*d*/);
            avgNumericUpDown.TextChanged += numericUpDown_TextChanged;

            eventsComboBox.DisplayMember = "Key";
            eventsComboBox.ValueMember = "Value";
            eventsComboBox.DataSource = ioPropertyEvents;

            // Sets the parameter panel from the status that was just selected by default.
            CheckEnabled();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Finishes current edit session
        /// </summary>
        public override void EndEdit()
        {
            // Base edits are finished first, then the I/O row, then the SMS event control.
            base.EndEdit();
            if (_bindingSource != null)
            {
                // Pushes pending control edits into the current Profile.IO row.
                _bindingSource.EndEdit();
            }
            smsEventUserControl1.EndEdit();
        }

        /// <summary>
        /// Rebuilds the selector labels from the stored statuses and binds every control to a new
        /// BindingSource over Profile.IO. Adding a second binding to the same control property
        /// throws ArgumentException, so ClearDataBindings has to run before this method runs again.
        /// </summary>
        protected override void SetDataBindings()
        {
            base.SetDataBindings();
            // Clearing sets SelectedIndex to -1, and the selection handler returns early on that
            // value.
            ioPropertyComboBox.Items.Clear();

            foreach (IOElement element in _ioElementCollection)
            {
                // Every element id needs a row in Profile.IO. Otherwise [0] throws
                // IndexOutOfRangeException.
                DataRow ioRow = Profile.IO.Select(string.Format("IOId={0}", element.Id))[0];
                // Converts the stored Enable value to IOStatus. The switch then adds one labelled
                // item per row for the three statuses it names.
                var ioStatus = (IOStatus)Enum.ToObject(typeof(IOStatus), ioRow["Enable"]);
                switch (ioStatus)
                {
                    case IOStatus.Disable:
                        ioPropertyComboBox.Items.Add(string.Format("{0} : {1}", element.Id, element.Type));
                        break;
                    case IOStatus.Enabled:
                        // For IOId 2 the Enabled status is labelled Digital, matching the
                        // Digital/Analog list that row position 2 uses.
                        if (Convert.ToInt32(ioRow["IOId"]) != 2)
                        {
                            ioPropertyComboBox.Items.Add(string.Format("{0} : ({1}) {2}", element.Id, Resources.Enabled, element.Type));
                        }
                        else
                        {
                            ioPropertyComboBox.Items.Add(string.Format("{0} : ({1}) {2}", element.Id, Resources.Digital, element.Type));
                        }
                        break;
                    case IOStatus.Analog:
                        ioPropertyComboBox.Items.Add(string.Format("{0} : ({1}) {2}", element.Id, Resources.Analog, element.Type));
                        break;
                }
            }

            // Each call creates a fresh BindingSource over the whole table with an empty data
            // member, so its positions follow Profile.IO's row order.
            _bindingSource = new BindingSource(Profile.IO, string.Empty);
            // Now that _bindingSource is set, this runs ioPropertyComboBox_SelectedIndexChanged
            // and positions on IOId 0 before the controls are bound.
            ioPropertyComboBox.SelectedIndex = 0;

            // The stored value is shown as it is. OnPropertyChanged writes a new selection to the
            // row at once, not on validation.
            Binding bindingEnable = enableComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Enable");
            bindingEnable.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            priorityComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Priority");
            // DataBindings[0] is the binding just added only because ClearDataBindings emptied the
            // collection first.
            priorityComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            // Level values bind through Text with formatting off, so the typed text goes straight
            // to the column on each change.
            SetBindingHandlers(highLevelNumericUpDown.DataBindings.Add("Text", _bindingSource, "HighLevel", false, DataSourceUpdateMode.OnPropertyChanged));
            SetBindingHandlers(lowLevelNumericUpDown.DataBindings.Add("Text", _bindingSource, "LowLevel", false, DataSourceUpdateMode.OnPropertyChanged));
            eventsComboBox.DataBindings.Add("SelectedValue", _bindingSource, "GenerateEvent");
            eventsComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            SetBindingHandlers(avgNumericUpDown.DataBindings.Add("Text", _bindingSource, "AvgCounter", false, DataSourceUpdateMode.OnPropertyChanged));

            smsEventUserControl1.SetDataBindings(Profile, 0);
            // Reading CountBytes commits pending edits first, so the count reflects the values
            // just bound.
            bytesAvailableTextBox.Text = string.Format("{0}", CountBytes);
        }

        /// <summary>
        /// Removes every binding that SetDataBindings added. _bindingSource itself is kept, so the
        /// selection handlers still move its position afterwards.
        /// </summary>
        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            enableComboBox.DataBindings.Clear();
            priorityComboBox.DataBindings.Clear();
            highLevelNumericUpDown.DataBindings.Clear();
            lowLevelNumericUpDown.DataBindings.Clear();
            eventsComboBox.DataBindings.Clear();
            avgNumericUpDown.DataBindings.Clear();
            smsEventUserControl1.ClearDataBindings();
        }
        #endregion

        #region private methods & event handlers

        private void CheckEnabled()
        {
            // The cast unboxes SelectedValue as a byte, which is what the status arrays hold. Any
            // nonzero status enables the parameter panel and zero disables it.
            paramsTableLayoutPanel.Enabled = Convert.ToBoolean((byte)enableComboBox.SelectedValue);
        }


        private void ioPropertyComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 right after Items.Clear in SetDataBindings.
            if (ioPropertyComboBox.SelectedIndex == -1)
            {
                return;
            }
            if (_bindingSource != null)
            {
                // The combo position is used as the IOId, so item i must stand for IOId i. The
                // returned index is a position in _bindingSource, and Profile.IO[index] below reads the
                // same row only while the binding source is unsorted and unfiltered over Profile.IO.
                int index = _bindingSource.Find("IOId", ioPropertyComboBox.SelectedIndex);
                if (index != -1)
                {
                    // Read the stored status before moving to the row and swapping the list. A
                    // status the current list lacks (Analog on the Enable list), and assigning
                    // DataSource, reset the selection and raise enableComboBox_SelectedIndexChanged,
                    // and the OnPropertyChanged binding can then write that reset value into the
                    // row. The value read here is put back afterwards.
                    byte status = Profile.IO[index].Enable;
                    // Moving Position makes every control bound to _bindingSource show this row.
                    _bindingSource.Position = index;

                    // The SMS event control follows the same element by combo position.
                    smsEventUserControl1.Position = ioPropertyComboBox.SelectedIndex;

                    // This tests the row position, not the IOId. It picks channel 2 only while
                    // Profile.IO rows are in IOId order.
                    if (index != 2)
                    {
                        if (ioPropertyStatus != ioStatusEnableDisable)
                        {
                            ioPropertyStatus = ioStatusEnableDisable;
                            enableComboBox.DataSource = ioPropertyStatus;
                            // Restores the status read before the swap, overriding the reset that
                            // the new DataSource caused.
                            enableComboBox.SelectedValue = status;
                        }
                    }
                    else
                    {
                        if (ioPropertyStatus != ioStatusDigitalAnalog)
                        {
                            ioPropertyStatus = ioStatusDigitalAnalog;
                            enableComboBox.DataSource = ioPropertyStatus;
                            enableComboBox.SelectedValue = status;
                        }
                    }
                }
                else
                {
                    // When no row has this IOId, the status falls back to the first entry and the
                    // SMS control to position 0.
                    enableComboBox.SelectedIndex = 0;
                    smsEventUserControl1.Position = 0;
                    CheckEnabled();
                }
            }


        }

        /// <summary>
        /// Runs on every status change, whether the user made it or a list swap or binding caused
        /// it. It relabels the selected element, commits the row and refreshes the byte count and
        /// panel state.
        /// </summary>
        private void enableComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while no entry is selected, for example during a DataSource
            // change, and then nothing is updated.
            if (enableComboBox.SelectedValue != null)
            {
                int ioIndex = ioPropertyComboBox.SelectedIndex;
                // Enum.ToObject turns the stored byte into IOStatus even when no named member has
                // that value, which is what lets the default branch occur.
                var ioStatus = (IOStatus)Enum.ToObject(typeof(IOStatus), enableComboBox.SelectedValue);

                // Detached while the item text is replaced so that the replacement cannot re-enter
                // the selection handler and move the binding or swap the status list. It is
                // reattached after the switch.
                ioPropertyComboBox.SelectedIndexChanged -= ioPropertyComboBox_SelectedIndexChanged;
                switch (ioStatus)
                {
                    case IOStatus.Disable:
                        ioPropertyComboBox.Items[ioIndex] = string.Format("{0} : {1}", _ioElementCollection[ioIndex].Id, _ioElementCollection[ioIndex].Type);
                        break;
                    case IOStatus.Enabled:
                        // Here the combo position is tested, where the selection handler tests the
                        // row position. Both pick element 2 only while the two orders agree.
                        if (ioIndex != 2)
                        {
                            // Argument order puts the label in braces before the type, giving "id
                            // : (label) type", the same layout SetDataBindings builds.
                            ioPropertyComboBox.Items[ioIndex] = string.Format("{0} : ({2}) {1}", _ioElementCollection[ioIndex].Id, _ioElementCollection[ioIndex].Type,
                                                                              Resources.Enabled);
                        }
                        else
                        {
                            ioPropertyComboBox.Items[ioIndex] = string.Format("{0} : ({2}) {1}", _ioElementCollection[ioIndex].Id, _ioElementCollection[ioIndex].Type,
                                                                              Resources.Digital);
                        }
                        break;
                    case IOStatus.Analog:
                        ioPropertyComboBox.Items[ioIndex] = string.Format("{0} : ({2}) {1}", _ioElementCollection[ioIndex].Id, _ioElementCollection[ioIndex].Type,
                                                                          Resources.Analog);
                        break;
                    default:
                        // Looks up a resource named "IOStatus_" plus the numeric status. GetString
                        // returns null for a missing name, and string.Format then prints nothing
                        // in its place.
                        ioPropertyComboBox.Items[ioIndex] = string.Format("{0} : {2} (default {1})", _ioElementCollection[ioIndex].Id, _ioElementCollection[ioIndex].Type,
                                                                          Resources.ResourceManager.GetString(string.Format("IOStatus_{0}", (int) ioStatus)));
                        break;
                }

                ioPropertyComboBox.SelectedIndexChanged += ioPropertyComboBox_SelectedIndexChanged;
                // Only once bindings exist does the SMS control's enabled state depend on the
                // status.
                if (_bindingSource != null)
                    CheckSmsEventUserControlEnable();
                // Commits the new status into the row before BytesAvailable reads the profile.
                EndEdit();
                BytesAvailable.CheckBytesAvailable(Profile, enableComboBox);
                bytesAvailableTextBox.Text = CountBytes.ToString();
                // Panel state is set last, after the row already holds the new status.
                CheckEnabled();


                
            }
        }

        private void opComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            CheckPriorityAndOperands();
            CheckSmsEventUserControlEnable();
        }
        
        /// <summary>
        /// The SMS event control is enabled only when the event value is not Monitoring and the
        /// status is not the first entry of the current list. If no event is selected, its state is
        /// left unchanged.
        /// </summary>
        private void CheckSmsEventUserControlEnable()
        {
            if (eventsComboBox.SelectedValue != null)
            {
                var eventValue = Convert.ToInt16(eventsComboBox.SelectedValue);
                var monitoringValue = Convert.ToInt16(IOEventGenerating.Monitoring);
                smsEventUserControl1.Enabled = (eventValue != monitoringValue) && enableComboBox.SelectedIndex != 0;
            }

        }

        private void priorityComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            CheckPriorityAndOperands();
        }

        /// <summary>
        /// Shows an operand error on eventsComboBox only when the event value is 2 and the priority
        /// value lies between 4 and 7 inclusive. Any other pair, once both are selected, clears the
        /// error.
        /// </summary>
        private void CheckPriorityAndOperands()
        {
            if (eventsComboBox.SelectedValue == null || priorityComboBox.SelectedValue == null)
            {
                return;
            }
            var operand = Convert.ToInt32(eventsComboBox.SelectedValue);
            var priority = Convert.ToInt32(priorityComboBox.SelectedValue);
            bool havingMoreImportancePriority = priority >= 4 && priority <= 7;
            if (operand == 2/*SW2X*/)
            {
                if (havingMoreImportancePriority)
                {
                    operandErrorProvider.SetError(eventsComboBox, Resources.OperandErrorWhenSW2X);
                    return;
                }
            }
            operandErrorProvider.Clear();
        }

        /// <summary>
        /// Clamps the typed level to the control's range, then compares the two level boxes. The
        /// error is put on the box that raised the event.
        /// </summary>
        private void levelNumericUpDown_TextChanged(object sender, EventArgs e)
        {
            var numeric = sender as NumericUpDown;
            if (numeric != null)
            {
                long longValue;
                // Parsing as long lets values beyond the 32-bit range be caught and clamped
                // instead of failing to parse. Assigning Text raises TextChanged again, and the
                // second run sees the clamped value.
                if (long.TryParse(numeric.Text, out longValue))
                {
                    if (longValue < numeric.Minimum)
                    {
                        numeric.Text = numeric.Minimum.ToString();
                    }
                    else if (longValue > numeric.Maximum)
                    {
                        numeric.Text = numeric.Maximum.ToString();
                    }
                }
            }


            if (!string.IsNullOrEmpty(numeric.Text))
            {
                decimal highValue;
                decimal lowValue;
                if (decimal.TryParse(highLevelNumericUpDown.Text, out highValue) && decimal.TryParse(lowLevelNumericUpDown.Text, out lowValue))
                {
                    // For example, high 10 and low 20 puts the high/low warning on whichever box
                    // was just edited. Equal values count as valid.
                    if (highValue < lowValue)
                    {
                        // Clear removes errors from every control of this provider, so only the
                        // box being edited shows a level error.
                        levelErrorProvider.Clear();
                        levelErrorProvider.SetError(numeric, Resources.HighLevelLowLevelWarning);
                    }
                    else
                    {
                        levelErrorProvider.Clear();
                    }
                }
                else
                {
                    levelErrorProvider.Clear();
                    levelErrorProvider.SetError(numeric, Resources.NoValidNumberEntered);
                }
            }
            else
            {
                levelErrorProvider.Clear();
                levelErrorProvider.SetError(numeric, Resources.NoNumberEntered);
            }

        }

        /// <summary>
        /// Same clamping as the level handler but with no error display. For example, 0 becomes "1"
        /// and 3000000 becomes "2592000" in avgNumericUpDown, while non-numeric text is left as
        /// typed.
        /// </summary>
        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            var numeric = sender as NumericUpDown;
            if (numeric != null)
            {
                long longValue;
                if (long.TryParse(numeric.Text, out longValue))
                {
                    if (longValue < numeric.Minimum)
                    {
                        numeric.Text = numeric.Minimum.ToString();
                        return;
                    }
                    if (longValue > numeric.Maximum)
                    {
                        numeric.Text = numeric.Maximum.ToString();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Reading this property calls EndEdit, so each read commits pending edits to the profile
        /// before the count is calculated.
        /// </summary>
        private int CountBytes { get
        {
            EndEdit();
            return BytesAvailable.CalcBytesAvailable(Profile);
        }}

        #endregion

        /// <summary>
        /// The count is refreshed on every visibility change, including when the control is hidden.
        /// </summary>
        private void IOUserControl_VisibleChanged(object sender, EventArgs e)
        {
            bytesAvailableTextBox.Text = CountBytes.ToString();
        }

        /// <summary>
        /// Shows the count once the control has been loaded.
        /// </summary>
        private void IOUserControl_Load(object sender, EventArgs e)
        {
            bytesAvailableTextBox.Text = CountBytes.ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            Type t = button.FindForm().GetType();
            // Calls the public instance method SwitchNavigationControlToSmsNumber on the hosting
            // form by reflection with no arguments. InvokeMember throws MissingMethodException
            // when the form has no such method.
            t.InvokeMember("SwitchNavigationControlToSmsNumber",
                          System.Reflection.BindingFlags.InvokeMethod |
                          System.Reflection.BindingFlags.Public |
                          System.Reflection.BindingFlags.Instance, null, button.FindForm(), new object[] { });

          }

    }
}
