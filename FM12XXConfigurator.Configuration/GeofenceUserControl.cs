/*
 * Provides a Windows Forms panel for editing a profile's geofence zones and its auto-geofencing
 * settings. The constructor fills each drop-down from a static table of display text and byte
 * value, clamps typed numbers and checks coordinate boxes. SetDataBindings then creates three
 * binding sources over Profile.Geofencing, Profile.Frame and Profile.AutoGeofencing and binds
 * every editor to them. The zone drop-down moves the frame source and the geofence SMS control
 * together, and the shape drop-down swaps the circle and rectangle editors. EndEdit commits
 * pending edits, and ClearDataBindings must run before SetDataBindings is called again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using FM12XXConfigurator.Configuration.ControlsEx;
using FM12XXConfigurator.Configuration.DataAcquisitionControls;
using FM12XXConfigurator.Configuration.Properties;

namespace FM12XXConfigurator.Configuration
{
    /// <summary>
    /// Panel for one profile's geofencing settings; the Profile and the bind/clear lifecycle come
    /// from the base panel class.
    /// </summary>
    public class GeofenceUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Six decimal places for coordinates, so a stored 25.3 is shown as "25.300000".
        /// </summary>
        private const string CoordFormat = "0.000000";
        /// <summary>
        /// Five zones whose byte values equal their list index; the code uses the zone drop-down's
        /// SelectedIndex, not its value, as the frame position and as the SMS offset, so the order
        /// must match the frame list.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] zones =
                                        {
                                            new KeyValuePair<string, byte>(Resources.Zone_1, 0),
                                            new KeyValuePair<string, byte>(Resources.Zone_2, 1),
                                            new KeyValuePair<string, byte>(Resources.Zone_3, 2),
                                            new KeyValuePair<string, byte>(Resources.Zone_4, 3),
                                            new KeyValuePair<string, byte>(Resources.Zone_5, 4),
                                        };

        /// <summary>
        /// Shape codes read by shapeTypeComboBox_SelectedValueChanged: 0 shows the circle editor
        /// and 1 shows the rectangle editor.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] shapeTypes =
                                        {
                                            new KeyValuePair<string, byte>(Resources.Circle, 0),
                                            new KeyValuePair<string, byte>(Resources.Rectangle, 1),
                                        };


        /// <summary>
        /// Three priority levels for manual zones; the auto-geofencing table below offers only the
        /// first two.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] geofencingPriority =
                                        {
                                            new KeyValuePair<string, byte>(Resources.Priority_Low, 0),
                                            new KeyValuePair<string, byte>(Resources.Priority_High, 1),
                                            new KeyValuePair<string, byte>(Resources.Priority_Panic, 2),
                                        };

        /// <summary>
        /// Event codes 0 to 3; index 0 (no event) disables the geofence SMS control in
        /// generateEventComboBox_SelectedIndexChanged.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] geofencingGenerateEvents =
                                        {
                                            new KeyValuePair<string, byte>(Resources.NoEvent, 0),
                                            new KeyValuePair<string, byte>(Resources.OnEnter, 1),
                                            new KeyValuePair<string, byte>(Resources.OnExit, 2),
                                            new KeyValuePair<string, byte>(Resources.OnBoth, 3),
                                        };

        private static readonly KeyValuePair<string, byte>[] autoGeofencingGenerateEvents =
                                        {
                                            new KeyValuePair<string, byte>(Resources.NoEvent, 0),
                                            new KeyValuePair<string, byte>(Resources.OnEnter, 1),
                                            new KeyValuePair<string, byte>(Resources.OnExit, 2),
                                            new KeyValuePair<string, byte>(Resources.OnBoth, 3),
                                        };

        /// <summary>
        /// 0 and 1 are turned into false and true by CheckEnable, and index 1 means enabled in the
        /// activate handler.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] autoGeofencingStatus =
                                        {
                                            new KeyValuePair<string, byte>(Resources.Disable, 0),
                                            new KeyValuePair<string, byte>(Resources.Enable, 1),
                                        };

        private static readonly KeyValuePair<string, byte>[] autoGeofencingDeactivateBy =
                                        {
                                            new KeyValuePair<string, byte>(Resources.Ignition, 0),
                                            new KeyValuePair<string, byte>(Resources.IButton, 1),
                                        };

        private static readonly KeyValuePair<string, byte>[] autoGeofencingPriority =
                                        {
                                            new KeyValuePair<string, byte>(Resources.Priority_Low, 0),
                                            new KeyValuePair<string, byte>(Resources.Priority_High, 1),
                                        };

        /// <summary>
        /// The three binding sources stay null until SetDataBindings runs, so every user checks
        /// them for null first.
        /// </summary>
        private BindingSource _geofencingBindingSource;
        /// <summary>
        /// Positioned on the frame record of the selected zone; both the circle and the rectangle
        /// editors bind to it.
        /// </summary>
        private BindingSource _frameBindingSource;
        private BindingSource _autoGeofencingBindingSource;

        /// <summary>
        /// Owns the ErrorProvider, which is disposed through it in Dispose.
        /// </summary>
        private IContainer components;
        private Label label1;
        private ComboBox geofencingZoneComboBox;
        private TableLayoutPanel frameTableLayoutPanel;
        private Label shapeLabel;
        private ComboBox shapeTypeComboBox;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label3;
        private NumericUpDown frameBorderSizeNumericUpDown;
        private TableLayoutPanel circlTableLayoutPanel;
        private Label label8;
        private Label label9;
        private Label label10;
        /// <summary>
        /// Shows the coordinate errors; BoxValidated clears it as a whole.
        /// </summary>
        private ErrorProvider errorProvider1;
        private TextBox xTextBox;
        private TextBox yTextBox;
        private Label label11;
        private Label priorityLabel;
        private Label enterEventLabel;
        private ComboBox priorityComboBox;
        private ComboBox generateEventComboBox;
        private TableLayoutPanel pictureGeofencing;
        private GroupBox geofenceGroupBox;
        private Label label2;
        private GroupBox autoGeofencingGroupBox;
        private TableLayoutPanel rectTableLayoutPanel;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox x1TextBox;
        private TextBox y1TextBox;
        private TextBox x2TextBox;
        private TextBox y2TextBox;
        private TableLayoutPanel autoGeofencingRadiusTableLayoutPanel;
        private Label label19;
        private Label label18;
        private NumericUpDown autoGeofencingRadiusNumericUpDown;
        private TableLayoutPanel autoGeofencingTableLayoutPanel;
        private Label label17;
        private Label label16;
        private ComboBox autoGeofencingPriorityComboBox;
        private ComboBox autoGeofencingEventComboBox;
        private TableLayoutPanel autoGeofencingActivationTableLayoutPanel;
        private Label label14;
        private Label label12;
        private Label label13;
        private Label label15;
        private ComboBox autoGeofencingDeactivateByComboBox;
        private NumericUpDown autoGeofencingActivationTimoutNumericUpDown;
        private Button iButton;
        private TableLayoutPanel pictureAutoGeofencing;
        private ComboBox autoGeofencingActivateComboBox;
        private Label y2UnitLabel;
        private Label label22;
        private Label label21;
        private Label label20;
        private DataAcuisitionModesControl dataAcuisitionModesControl1;
        private BackgroundWorker backgroundWorker1;
        private SmsEventUserControl autoGeofencingSmsEventUserControl;
        private SmsEventUserControl geofencingSmsEventUserControl;
        /// <summary>
        /// Despite the name, a NumericUpDown holding the circle radius, which is bound to the
        /// frame's X2 field.
        /// </summary>
        private NumericUpDown rTextBox;
        private Panel panel1;

        /// <summary>
        /// Builds the controls and then applies runtime settings that override or extend the
        /// designer values.
        /// </summary>
        public GeofenceUserControl()
        {
            // Must run first because every line below uses controls created here.
            InitializeComponent();

            // Key is the shown text and Value the byte, so SelectedValue yields the boxed byte
            // that the bindings and the shape switch expect.
            geofencingZoneComboBox.DisplayMember = "Key";
            geofencingZoneComboBox.ValueMember = "Value";
            // Setting DataSource can raise SelectedIndexChanged; the zone handler then does
            // nothing, because the frame source is still null.
            geofencingZoneComboBox.DataSource = zones;

            shapeTypeComboBox.DisplayMember = "Key";
            shapeTypeComboBox.ValueMember = "Value";
            // Setting this source can raise SelectedValueChanged, so a shape editor is chosen
            // before any binding exists.
            shapeTypeComboBox.DataSource = shapeTypes;

            priorityComboBox.DisplayMember = "Key";
            priorityComboBox.ValueMember = "Value";
            priorityComboBox.DataSource = geofencingPriority;

            generateEventComboBox.DisplayMember = "Key";
            generateEventComboBox.ValueMember = "Value";
            generateEventComboBox.DataSource = geofencingGenerateEvents;

            pictureGeofencing.BackgroundImageLayout = ImageLayout.Zoom;

            autoGeofencingActivateComboBox.DisplayMember = "Key";
            autoGeofencingActivateComboBox.ValueMember = "Value";
            // Setting this source can raise the activate handler; with index 0 selected, the
            // available-bytes check is skipped.
            autoGeofencingActivateComboBox.DataSource = autoGeofencingStatus;

            autoGeofencingDeactivateByComboBox.DisplayMember = "Key";
            autoGeofencingDeactivateByComboBox.ValueMember = "Value";
            autoGeofencingDeactivateByComboBox.DataSource = autoGeofencingDeactivateBy;

            autoGeofencingPriorityComboBox.DisplayMember = "Key";
            autoGeofencingPriorityComboBox.ValueMember = "Value";
            autoGeofencingPriorityComboBox.DataSource = autoGeofencingPriority;

            autoGeofencingEventComboBox.DisplayMember = "Key";
            autoGeofencingEventComboBox.ValueMember = "Value";
            autoGeofencingEventComboBox.DataSource = autoGeofencingGenerateEvents;

            pictureAutoGeofencing.BackgroundImageLayout = ImageLayout.Zoom;
            pictureAutoGeofencing.BackgroundImage = Resources.circ;

            // These limits override the designer's maximum of 2000000000, so the frame border is
            // capped at 1000000.
            frameBorderSizeNumericUpDown.Minimum = 0;
            frameBorderSizeNumericUpDown.Maximum = 1000000;

            // Clamps typed text at once, before the OnPropertyChanged binding writes it to the
            // data source.
            frameBorderSizeNumericUpDown.TextChanged += numericUpDown_TextChanged;

            autoGeofencingActivationTimoutNumericUpDown.Minimum = 0;
            // The activation timeout is limited to 65535, the largest ushort.
            autoGeofencingActivationTimoutNumericUpDown.Maximum = ushort.MaxValue;
            autoGeofencingActivationTimoutNumericUpDown.TextChanged += numericUpDown_TextChanged;

            autoGeofencingRadiusNumericUpDown.Minimum = 0;
            autoGeofencingRadiusNumericUpDown.Maximum = 1000000;
            autoGeofencingRadiusNumericUpDown.TextChanged += numericUpDown_TextChanged;

            rTextBox.Minimum = 0;
            rTextBox.Maximum = 1000000;
            rTextBox.TextChanged += numericUpDown_TextChanged;

            // Gives this SMS control its own binding context, so its currency managers are not
            // shared with the geofence SMS control bound to the same Profile; the two can sit at
            // 35 and at 30 to 34 at once.
            autoGeofencingSmsEventUserControl.BindingContext = new BindingContext();

            // X boxes are checked against ±180 and Y boxes against ±90; a box that passes clears
            // the error icons in Validated.
            x1TextBox.Validating += LongitudeValidating;
            x1TextBox.Validated += BoxValidated;

            y1TextBox.Validating += LatitudeValidating;
            y1TextBox.Validated += BoxValidated;

            x2TextBox.Validating += LongitudeValidating;
            x2TextBox.Validated += BoxValidated;

            y2TextBox.Validating += LatitudeValidating;
            y2TextBox.Validated += BoxValidated;

            xTextBox.Validating += LongitudeValidating;
            xTextBox.Validated += BoxValidated;

            yTextBox.Validating += LatitudeValidating;
            yTextBox.Validated += BoxValidated;
        }

        /// <summary>
        /// Matches the Validating signature so the validators can be sent to the UI thread through
        /// Invoke.
        /// </summary>
        private delegate void ValidationInvoker(object sender, CancelEventArgs e);
        /// <summary>
        /// Invoke runs the validator synchronously with the same CancelEventArgs, so a Cancel set
        /// on the UI thread is still seen by the caller.
        /// </summary>
        private void LongitudeValidating(object sender, CancelEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new ValidationInvoker(LongitudeValidator), sender, e);
            }
            else
            {
                LongitudeValidator(sender, e);
            }
        }
        /// <summary>
        /// Flags an error only for parseable text outside ±180 or for non-blank text that does not
        /// parse; for example, "-181" gets the range error and "abc" the format error, while "" or
        /// "  " passes.
        /// </summary>
        private void LongitudeValidator(object sender, CancelEventArgs e)
        {
            TextBox textBox = sender as TextBox;

            if (textBox != null)
            {
                Double dCoord;
                // Float accepts a sign, a decimal point, an exponent and surrounding spaces but no
                // group separators; CurrentCulture sets the decimal separator, so "12,5" parses
                // only in cultures that use a comma.
                if (Double.TryParse(textBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out dCoord))
                {
                    if ((dCoord < -180) || (dCoord > 180))
                    {
                        errorProvider1.SetError(textBox, Resources.LongRange);
                        errorProvider1.SetIconPadding(textBox, 12);
                        // With AutoValidate set to EnableAllowFocusChange, cancelling does not
                        // keep focus, but it skips Validated, so the error icon stays until a
                        // later box passes.
                        e.Cancel = true;
                    }
                }
                else
                {
                    // Blank input is accepted here; the binding decides what an empty coordinate
                    // becomes.
                    if (!string.IsNullOrEmpty(textBox.Text.Trim()))
                    {
                        errorProvider1.SetError(textBox, Resources.BadLong);
                        errorProvider1.SetIconPadding(textBox, 12);
                        e.Cancel = true;
                    }
                }
            }
        }

        private void LatitudeValidating(object sender, CancelEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new ValidationInvoker(LatitudeValidator), sender, e);
            }
            else
            {
                LatitudeValidator(sender, e);
            }
        }
        /// <summary>
        /// Same rules as the longitude check with a ±90 limit; for example, "90.5" is rejected and
        /// "-90" is accepted.
        /// </summary>
        private void LatitudeValidator(object sender, CancelEventArgs e)
        {
            TextBox textBox = sender as TextBox;

            if (textBox != null)
            {
                Double dCoord;
                if (Double.TryParse(textBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out dCoord))
                {
                    if ((dCoord < -90) || (dCoord > 90))
                    {
                        errorProvider1.SetError(textBox, Resources.LatRange);
                        errorProvider1.SetIconPadding(textBox, 12);
                        e.Cancel = true;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(textBox.Text.Trim()))
                    {
                        errorProvider1.SetError(textBox, Resources.BadLat);
                        errorProvider1.SetIconPadding(textBox, 12);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Clears every error the provider shows, including those on other boxes, whenever any one
        /// box passes.
        /// </summary>
        private void BoxValidated(object sender, EventArgs e)
        {
            MethodInvoker clearErrors = () =>
                                 {
                                     errorProvider1.Clear();
                                 };

            if (InvokeRequired)
            {
                Invoke(clearErrors);
            }
            else
            {
                clearErrors();
            }
        }

        /// <summary>
        /// Convert.ToBoolean maps the selected byte 0 to false and 1 to true, and a null selection
        /// to false. The activation row itself stays enabled so the feature can be turned back on.
        /// </summary>
        private void CheckEnable()
        {
            bool enabled = Convert.ToBoolean(autoGeofencingActivateComboBox.SelectedValue);
            autoGeofencingTableLayoutPanel.Enabled = enabled;
            autoGeofencingRadiusTableLayoutPanel.Enabled = enabled;
        }

        /// <summary>
        /// Pushes edits that are still pending in each source to the profile, then lets both SMS
        /// controls do the same; the null checks cover calls made before binding.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            if (_geofencingBindingSource != null)
            {
                _geofencingBindingSource.EndEdit();
            }

            if (_frameBindingSource != null)
            {
                _frameBindingSource.EndEdit();
            }

            if (_autoGeofencingBindingSource != null)
            {
                _autoGeofencingBindingSource.EndEdit();
            }

            geofencingSmsEventUserControl.EndEdit();

            autoGeofencingSmsEventUserControl.EndEdit();
        }

        /// <summary>
        /// Creates the sources and bindings for the current Profile. Adding a second binding for
        /// the same property throws, and the [0] lookups assume an empty collection, so
        /// ClearDataBindings must run between two calls.
        /// </summary>
        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            // An empty data member binds to the object or list itself; the frame list is later
            // positioned by zone index.
            _geofencingBindingSource = new BindingSource(Profile.Geofencing, string.Empty);
            _frameBindingSource = new BindingSource(Profile.Frame, string.Empty);
            _autoGeofencingBindingSource = new BindingSource(Profile.AutoGeofencing, string.Empty);

            // The frame border binds without formatting and writes on every text change; the base
            // class adds its handlers to that binding.
            SetBindingHandlers(frameBorderSizeNumericUpDown.DataBindings.Add("Text", _geofencingBindingSource, "FrameBorderSize", false, DataSourceUpdateMode.OnPropertyChanged));

            shapeTypeComboBox.DataBindings.Add("SelectedValue", _frameBindingSource, "ShapeType");
            // Index 0 is the binding just added, which holds because the collection was empty.
            shapeTypeComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            priorityComboBox.DataBindings.Add("SelectedValue", _frameBindingSource, "Priority");
            priorityComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            generateEventComboBox.DataBindings.Add("SelectedValue", _frameBindingSource, "Event");
            generateEventComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            x1TextBox.DataBindings.Add("Text", _frameBindingSource, "X1");
            // FormatString takes effect only while formatting is enabled.
            x1TextBox.DataBindings["Text"].FormattingEnabled = true;
            x1TextBox.DataBindings["Text"].FormatString = CoordFormat;
            x1TextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            y1TextBox.DataBindings.Add("Text", _frameBindingSource, "Y1");
            y1TextBox.DataBindings["Text"].FormattingEnabled = true;
            y1TextBox.DataBindings["Text"].FormatString = CoordFormat;
            y1TextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            x2TextBox.DataBindings.Add("Text", _frameBindingSource, "X2");
            x2TextBox.DataBindings["Text"].FormattingEnabled = true;
            x2TextBox.DataBindings["Text"].FormatString = CoordFormat;
            x2TextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            y2TextBox.DataBindings.Add("Text", _frameBindingSource, "Y2");
            y2TextBox.DataBindings["Text"].FormattingEnabled = true;
            y2TextBox.DataBindings["Text"].FormatString = CoordFormat;
            y2TextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            // The circle centre reuses the rectangle's X1 and Y1 fields, so both editors show the
            // same first point.
            xTextBox.DataBindings.Add("Text", _frameBindingSource, "X1");
            xTextBox.DataBindings["Text"].FormattingEnabled = true;
            xTextBox.DataBindings["Text"].FormatString = CoordFormat;
            xTextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            yTextBox.DataBindings.Add("Text", _frameBindingSource, "Y1");
            yTextBox.DataBindings["Text"].FormattingEnabled = true;
            yTextBox.DataBindings["Text"].FormatString = CoordFormat;
            yTextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            // The radius is stored in X2, the field the rectangle uses for its second longitude,
            // so switching shape keeps the number but changes its meaning.
            rTextBox.DataBindings.Add("Text", _frameBindingSource, "X2");
            rTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            // Syncs the frame source to the zone already selected, because zone changes before
            // binding were ignored.
            _frameBindingSource.Position = geofencingZoneComboBox.SelectedIndex;

            autoGeofencingDeactivateByComboBox.DataBindings.Add("SelectedValue", _autoGeofencingBindingSource, "DeactivateBy");
            autoGeofencingDeactivateByComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            autoGeofencingActivateComboBox.DataBindings.Add("SelectedValue", _autoGeofencingBindingSource, "Active");
            autoGeofencingActivateComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            SetBindingHandlers(autoGeofencingActivationTimoutNumericUpDown.DataBindings.Add("Text", _autoGeofencingBindingSource, "ActivationTimeout", false, DataSourceUpdateMode.OnPropertyChanged));

            autoGeofencingPriorityComboBox.DataBindings.Add("SelectedValue", _autoGeofencingBindingSource, "Priority");
            autoGeofencingPriorityComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            autoGeofencingEventComboBox.DataBindings.Add("SelectedValue", _autoGeofencingBindingSource, "Event");
            autoGeofencingEventComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            SetBindingHandlers(autoGeofencingRadiusNumericUpDown.DataBindings.Add("Text", _autoGeofencingBindingSource, "Radius", false, DataSourceUpdateMode.OnPropertyChanged));

            // SMS entries for zones sit at 30 plus the zone index (zone 3, index 2, gives 32);
            // auto-geofencing uses 35, just after zones 30 to 34.
            geofencingSmsEventUserControl.SetDataBindings(Profile, 30 + geofencingZoneComboBox.SelectedIndex);
            autoGeofencingSmsEventUserControl.SetDataBindings(Profile, 35);
        }

        /// <summary>
        /// Removes every binding that SetDataBindings adds; the two lists must stay in step, or
        /// rebinding throws on a leftover binding. The binding source fields keep their old
        /// objects.
        /// </summary>
        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();

            frameBorderSizeNumericUpDown.DataBindings.Clear();
            shapeTypeComboBox.DataBindings.Clear();
            priorityComboBox.DataBindings.Clear();
            generateEventComboBox.DataBindings.Clear();
            x1TextBox.DataBindings.Clear();
            y1TextBox.DataBindings.Clear();
            x2TextBox.DataBindings.Clear();
            y2TextBox.DataBindings.Clear();
            xTextBox.DataBindings.Clear();
            yTextBox.DataBindings.Clear();
            rTextBox.DataBindings.Clear();
            autoGeofencingActivateComboBox.DataBindings.Clear();
            autoGeofencingActivationTimoutNumericUpDown.DataBindings.Clear();
            autoGeofencingDeactivateByComboBox.DataBindings.Clear();
            autoGeofencingPriorityComboBox.DataBindings.Clear();
            autoGeofencingEventComboBox.DataBindings.Clear();
            autoGeofencingRadiusNumericUpDown.DataBindings.Clear();
            geofencingSmsEventUserControl.ClearDataBindings();
            autoGeofencingSmsEventUserControl.ClearDataBindings();
        }

        /// <summary>
        /// Moves the frame editors and the geofence SMS control to the chosen zone; for example,
        /// index 3 gives frame position 3 and SMS position 33. The border source is not
        /// repositioned, so the border box shows one value for all zones.
        /// </summary>
        private void zoneComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_frameBindingSource != null)
            {
                _frameBindingSource.Position = geofencingZoneComboBox.SelectedIndex;
                geofencingSmsEventUserControl.Position = geofencingZoneComboBox.SelectedIndex + 30;
            }
        }

        /// <summary>
        /// Both editors are placed at the same point, so only one is visible at a time; the
        /// unboxing cast needs SelectedValue to be a byte, which the shapeTypes table supplies.
        /// </summary>
        private void shapeTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (shapeTypeComboBox.SelectedValue != null)
            {
                switch ((byte)shapeTypeComboBox.SelectedValue)
                {
                    case 0:
                        if (rectTableLayoutPanel.Visible)
                            rectTableLayoutPanel.Visible = false;
                        circlTableLayoutPanel.Location = new Point(6, 179);
                        circlTableLayoutPanel.Visible = true;
                        pictureGeofencing.BackgroundImage = Resources.circ;
                        pictureGeofencing.BackgroundImageLayout = ImageLayout.Zoom;
                        break;
                    case 1:
                        if (circlTableLayoutPanel.Visible)
                            circlTableLayoutPanel.Visible = false;
                        rectTableLayoutPanel.Location = new Point(6, 179);
                        rectTableLayoutPanel.Visible = true;
                        pictureGeofencing.BackgroundImage = Resources.rect;
                        break;
                    // Unknown shape codes hide both coordinate editors.
                    default:
                        if (rectTableLayoutPanel.Visible)
                            rectTableLayoutPanel.Visible = false;
                        if (circlTableLayoutPanel.Visible)
                            circlTableLayoutPanel.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Clamps integer text to the box's limits; for example, typing 70000 into the timeout box
        /// becomes "65535". Setting Text raises this handler again, but the new value is in range,
        /// so it stops. Text that does not parse as a long is left unchanged.
        /// </summary>
        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = sender as NumericUpDown;
            if (numericUpDown != null)
            {
                long longValue;
                if (long.TryParse(numericUpDown.Text, out longValue))
                {
                    if (longValue < numericUpDown.Minimum)
                    {
                        numericUpDown.Text = numericUpDown.Minimum.ToString();
                    }
                    else if (longValue > numericUpDown.Maximum)
                    {
                        numericUpDown.Text = numericUpDown.Maximum.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Turns the auto-geofencing editors on or off to match the selection; only when index 1
        /// (Enable) is chosen does it run the profile's available-bytes check. The SMS control
        /// follows the same state.
        /// </summary>
        private void autoGeofencingActivateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckEnable();
            if (((ComboBox)sender).SelectedIndex == 1)
                BytesAvailable.CheckBytesAvailable(Profile, (Control)sender);
            autoGeofencingSmsEventUserControl.Enabled = ((ComboBox)sender).SelectedIndex == 1;
        }

        /// <summary>
        /// Finds the host form and calls its public instance method
        /// SwitchNavigationControlToIButton by reflection with no arguments; InvokeMember throws if
        /// the form has no such method.
        /// </summary>
        private void iButton_Click(object sender, EventArgs e)
        {
            var button = sender as Button;
            Type type = button.FindForm().GetType();

            type.InvokeMember("SwitchNavigationControlToIButton", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, button.FindForm(), new object[] { });
        }

        /// <summary>
        /// Turns an empty box into "0" so the binding writes zero instead of blank text; the
        /// designer wires it to the frame border, activation timeout and auto radius boxes, not the
        /// circle radius.
        /// </summary>
        private void NumericUpDown_Validating(object sender, CancelEventArgs e)
        {
            var numeric = (NumericUpDown)sender;

            if (numeric.Text == String.Empty)
            {
                numeric.Text = "0";
            }
        }

        private void generateEventComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means no event, so there is nothing to send an SMS for.
            geofencingSmsEventUserControl.Enabled = ((ComboBox)sender).SelectedIndex != 0;
        }

        /// <summary>
        /// Disposes the container-owned components, including the ErrorProvider, then the base
        /// panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: panel1 scrolls and holds the geofencing and auto-geofencing group
        /// boxes inside the base class's mainGroupBox, the circle and rectangle editors share one
        /// position, and AutoValidate is set to EnableAllowFocusChange.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.label1 = new Label();
            this.geofencingZoneComboBox = new ComboBox();
            this.frameTableLayoutPanel = new TableLayoutPanel();
            this.shapeLabel = new Label();
            this.shapeTypeComboBox = new ComboBox();
            this.priorityLabel = new Label();
            this.enterEventLabel = new Label();
            this.priorityComboBox = new ComboBox();
            this.generateEventComboBox = new ComboBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label3 = new Label();
            this.frameBorderSizeNumericUpDown = new NumericUpDown();
            this.label11 = new Label();
            this.circlTableLayoutPanel = new TableLayoutPanel();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.xTextBox = new TextBox();
            this.yTextBox = new TextBox();
            this.label2 = new Label();
            this.rTextBox = new NumericUpDown();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.pictureGeofencing = new TableLayoutPanel();
            this.geofenceGroupBox = new GroupBox();
            this.geofencingSmsEventUserControl = new SmsEventUserControl();
            this.rectTableLayoutPanel = new TableLayoutPanel();
            this.y2UnitLabel = new Label();
            this.label22 = new Label();
            this.label21 = new Label();
            this.label20 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.x1TextBox = new TextBox();
            this.y1TextBox = new TextBox();
            this.x2TextBox = new TextBox();
            this.y2TextBox = new TextBox();
            this.autoGeofencingGroupBox = new GroupBox();
            this.autoGeofencingSmsEventUserControl = new SmsEventUserControl();
            this.autoGeofencingTableLayoutPanel = new TableLayoutPanel();
            this.label14 = new Label();
            this.label17 = new Label();
            this.autoGeofencingActivationTimoutNumericUpDown = new NumericUpDown();
            this.autoGeofencingEventComboBox = new ComboBox();
            this.label13 = new Label();
            this.autoGeofencingDeactivateByComboBox = new ComboBox();
            this.autoGeofencingPriorityComboBox = new ComboBox();
            this.label15 = new Label();
            this.label16 = new Label();
            this.iButton = new Button();
            this.pictureAutoGeofencing = new TableLayoutPanel();
            this.autoGeofencingRadiusTableLayoutPanel = new TableLayoutPanel();
            this.label19 = new Label();
            this.label18 = new Label();
            this.autoGeofencingRadiusNumericUpDown = new NumericUpDown();
            this.autoGeofencingActivationTableLayoutPanel = new TableLayoutPanel();
            this.label12 = new Label();
            this.autoGeofencingActivateComboBox = new ComboBox();
            this.dataAcuisitionModesControl1 = new DataAcuisitionModesControl();
            this.backgroundWorker1 = new BackgroundWorker();
            this.panel1 = new Panel();
            this.mainGroupBox.SuspendLayout();
            this.frameTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.frameBorderSizeNumericUpDown)).BeginInit();
            this.circlTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)(this.rTextBox)).BeginInit();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.geofenceGroupBox.SuspendLayout();
            this.rectTableLayoutPanel.SuspendLayout();
            this.autoGeofencingGroupBox.SuspendLayout();
            this.autoGeofencingTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)(this.autoGeofencingActivationTimoutNumericUpDown)).BeginInit();
            this.autoGeofencingRadiusTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)(this.autoGeofencingRadiusNumericUpDown)).BeginInit();
            this.autoGeofencingActivationTableLayoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.AutoSize = true;
            this.mainGroupBox.Controls.Add(this.dataAcuisitionModesControl1);
            this.mainGroupBox.Controls.Add(this.panel1);
            this.mainGroupBox.Size = new Size(1090, 616);
            this.mainGroupBox.Text = "FEATURES: Geofencing";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(5, 37);
            this.label1.Name = "label1";
            this.label1.Size = new Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Geofence zone:";
            // 
            // geofencingZoneComboBox
            // 
            this.geofencingZoneComboBox.Anchor = AnchorStyles.Left;
            this.geofencingZoneComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.geofencingZoneComboBox.FormattingEnabled = true;
            this.geofencingZoneComboBox.Location = new Point(107, 33);
            this.geofencingZoneComboBox.MaxDropDownItems = 20;
            this.geofencingZoneComboBox.Name = "geofencingZoneComboBox";
            this.geofencingZoneComboBox.Size = new Size(89, 21);
            this.geofencingZoneComboBox.TabIndex = 2;
            this.geofencingZoneComboBox.SelectedIndexChanged += new EventHandler(this.zoneComboBox_SelectedIndexChanged);
            // 
            // frameTableLayoutPanel
            // 
            this.frameTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.frameTableLayoutPanel.ColumnCount = 2;
            this.frameTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.frameTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.frameTableLayoutPanel.Controls.Add(this.shapeLabel, 0, 0);
            this.frameTableLayoutPanel.Controls.Add(this.shapeTypeComboBox, 1, 0);
            this.frameTableLayoutPanel.Controls.Add(this.priorityLabel, 0, 1);
            this.frameTableLayoutPanel.Controls.Add(this.enterEventLabel, 0, 2);
            this.frameTableLayoutPanel.Controls.Add(this.priorityComboBox, 1, 1);
            this.frameTableLayoutPanel.Controls.Add(this.generateEventComboBox, 1, 2);
            this.frameTableLayoutPanel.Location = new Point(6, 84);
            this.frameTableLayoutPanel.Name = "frameTableLayoutPanel";
            this.frameTableLayoutPanel.RowCount = 3;
            this.frameTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.frameTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.frameTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.frameTableLayoutPanel.Size = new Size(235, 89);
            this.frameTableLayoutPanel.TabIndex = 3;
            // 
            // shapeLabel
            // 
            this.shapeLabel.Anchor = AnchorStyles.Left;
            this.shapeLabel.AutoSize = true;
            this.shapeLabel.Location = new Point(5, 9);
            this.shapeLabel.Name = "shapeLabel";
            this.shapeLabel.Size = new Size(41, 13);
            this.shapeLabel.TabIndex = 0;
            this.shapeLabel.Text = "Shape:";
            // 
            // shapeTypeComboBox
            // 
            this.shapeTypeComboBox.Anchor = AnchorStyles.Left;
            this.shapeTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.shapeTypeComboBox.FormattingEnabled = true;
            this.shapeTypeComboBox.Location = new Point(107, 5);
            this.shapeTypeComboBox.Name = "shapeTypeComboBox";
            this.shapeTypeComboBox.Size = new Size(89, 21);
            this.shapeTypeComboBox.TabIndex = 3;
            this.shapeTypeComboBox.SelectedValueChanged += new EventHandler(this.shapeTypeComboBox_SelectedValueChanged);
            // 
            // priorityLabel
            // 
            this.priorityLabel.Anchor = AnchorStyles.Left;
            this.priorityLabel.AutoSize = true;
            this.priorityLabel.Location = new Point(5, 38);
            this.priorityLabel.Name = "priorityLabel";
            this.priorityLabel.Size = new Size(41, 13);
            this.priorityLabel.TabIndex = 4;
            this.priorityLabel.Text = "Priority:";
            // 
            // enterEventLabel
            // 
            this.enterEventLabel.Anchor = AnchorStyles.Left;
            this.enterEventLabel.AutoSize = true;
            this.enterEventLabel.Location = new Point(5, 67);
            this.enterEventLabel.Name = "enterEventLabel";
            this.enterEventLabel.Size = new Size(85, 13);
            this.enterEventLabel.TabIndex = 5;
            this.enterEventLabel.Text = "Generate Event:";
            // 
            // priorityComboBox
            // 
            this.priorityComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.priorityComboBox.FormattingEnabled = true;
            this.priorityComboBox.Location = new Point(107, 34);
            this.priorityComboBox.Name = "priorityComboBox";
            this.priorityComboBox.Size = new Size(89, 21);
            this.priorityComboBox.TabIndex = 4;
            // 
            // generateEventComboBox
            // 
            this.generateEventComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.generateEventComboBox.FormattingEnabled = true;
            this.generateEventComboBox.Location = new Point(107, 63);
            this.generateEventComboBox.Name = "generateEventComboBox";
            this.generateEventComboBox.Size = new Size(89, 21);
            this.generateEventComboBox.TabIndex = 5;
            this.generateEventComboBox.SelectedIndexChanged += new EventHandler(this.generateEventComboBox_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.geofencingZoneComboBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.frameBorderSizeNumericUpDown, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 0);
            this.tableLayoutPanel1.Location = new Point(6, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(235, 59);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(5, 8);
            this.label3.Name = "label3";
            this.label3.Size = new Size(72, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Frame border:";
            // 
            // frameBorderSizeNumericUpDown
            // 
            this.frameBorderSizeNumericUpDown.Location = new Point(107, 5);
            this.frameBorderSizeNumericUpDown.Maximum = new decimal(new int[] {
            2000000000,
            0,
            0,
            0});
            this.frameBorderSizeNumericUpDown.Name = "frameBorderSizeNumericUpDown";
            this.frameBorderSizeNumericUpDown.Size = new Size(89, 20);
            this.frameBorderSizeNumericUpDown.TabIndex = 1;
            this.frameBorderSizeNumericUpDown.Validating += new CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(204, 8);
            this.label11.Name = "label11";
            this.label11.Size = new Size(18, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "m.";
            // 
            // circlTableLayoutPanel
            // 
            this.circlTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.circlTableLayoutPanel.ColumnCount = 3;
            this.circlTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.circlTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.circlTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.circlTableLayoutPanel.Controls.Add(this.label10, 0, 2);
            this.circlTableLayoutPanel.Controls.Add(this.label9, 0, 0);
            this.circlTableLayoutPanel.Controls.Add(this.label2, 2, 2);
            this.circlTableLayoutPanel.Controls.Add(this.rTextBox, 1, 2);
            this.circlTableLayoutPanel.Controls.Add(this.xTextBox, 1, 1);
            this.circlTableLayoutPanel.Controls.Add(this.yTextBox, 1, 0);
            this.circlTableLayoutPanel.Controls.Add(this.label8, 0, 1);
            this.circlTableLayoutPanel.Location = new Point(6, 179);
            this.circlTableLayoutPanel.Name = "circlTableLayoutPanel";
            this.circlTableLayoutPanel.RowCount = 3;
            this.circlTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.circlTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.circlTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.circlTableLayoutPanel.Size = new Size(235, 86);
            this.circlTableLayoutPanel.TabIndex = 4;
            this.circlTableLayoutPanel.Visible = false;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(5, 36);
            this.label8.Name = "label8";
            this.label8.Size = new Size(73, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Longitude (X):";
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(5, 8);
            this.label9.Name = "label9";
            this.label9.Size = new Size(64, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Latitude (Y):";
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(5, 64);
            this.label10.Name = "label10";
            this.label10.Size = new Size(43, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Radius:";
            // 
            // xTextBox
            // 
            this.xTextBox.Anchor = AnchorStyles.Left;
            this.xTextBox.Location = new Point(107, 33);
            this.xTextBox.Name = "xTextBox";
            this.xTextBox.Size = new Size(89, 20);
            this.xTextBox.TabIndex = 3;
            // 
            // yTextBox
            // 
            this.yTextBox.Anchor = AnchorStyles.Left;
            this.yTextBox.Location = new Point(107, 5);
            this.yTextBox.Name = "yTextBox";
            this.yTextBox.Size = new Size(89, 20);
            this.yTextBox.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(204, 64);
            this.label2.Name = "label2";
            this.label2.Size = new Size(18, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "m.";
            // 
            // rTextBox
            // 
            this.rTextBox.Anchor = AnchorStyles.Left;
            this.rTextBox.Location = new Point(107, 61);
            this.rTextBox.Name = "rTextBox";
            this.rTextBox.Size = new Size(89, 20);
            this.rTextBox.TabIndex = 17;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // pictureGeofencing
            // 
            this.pictureGeofencing.BackgroundImageLayout = ImageLayout.None;
            this.pictureGeofencing.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.pictureGeofencing.ColumnCount = 1;
            this.pictureGeofencing.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.pictureGeofencing.Location = new Point(263, 19);
            this.pictureGeofencing.Margin = new Padding(0);
            this.pictureGeofencing.Name = "pictureGeofencing";
            this.pictureGeofencing.RowCount = 1;
            this.pictureGeofencing.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.pictureGeofencing.Size = new Size(243, 246);
            this.pictureGeofencing.TabIndex = 7;
            // 
            // geofenceGroupBox
            // 
            this.geofenceGroupBox.Controls.Add(this.geofencingSmsEventUserControl);
            this.geofenceGroupBox.Controls.Add(this.rectTableLayoutPanel);
            this.geofenceGroupBox.Controls.Add(this.circlTableLayoutPanel);
            this.geofenceGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.geofenceGroupBox.Controls.Add(this.pictureGeofencing);
            this.geofenceGroupBox.Controls.Add(this.frameTableLayoutPanel);
            this.geofenceGroupBox.Location = new Point(13, 19);
            this.geofenceGroupBox.Name = "geofenceGroupBox";
            this.geofenceGroupBox.Size = new Size(524, 447);
            this.geofenceGroupBox.TabIndex = 8;
            this.geofenceGroupBox.TabStop = false;
            this.geofenceGroupBox.Text = "Geofencing";
            // 
            // geofencingSmsEventUserControl
            // 
            this.geofencingSmsEventUserControl.Enabled = false;
            this.geofencingSmsEventUserControl.Location = new Point(6, 303);
            this.geofencingSmsEventUserControl.Name = "geofencingSmsEventUserControl";
            this.geofencingSmsEventUserControl.Profile = null;
            this.geofencingSmsEventUserControl.Size = new Size(451, 129);
            this.geofencingSmsEventUserControl.TabIndex = 9;
            // 
            // rectTableLayoutPanel
            // 
            this.rectTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.rectTableLayoutPanel.ColumnCount = 3;
            this.rectTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.rectTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.rectTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.rectTableLayoutPanel.Controls.Add(this.y2UnitLabel, 2, 3);
            this.rectTableLayoutPanel.Controls.Add(this.label22, 2, 2);
            this.rectTableLayoutPanel.Controls.Add(this.label21, 2, 1);
            this.rectTableLayoutPanel.Controls.Add(this.label20, 2, 0);
            this.rectTableLayoutPanel.Controls.Add(this.y2TextBox, 1, 2);
            this.rectTableLayoutPanel.Controls.Add(this.label5, 0, 0);
            this.rectTableLayoutPanel.Controls.Add(this.y1TextBox, 1, 0);
            this.rectTableLayoutPanel.Controls.Add(this.label7, 0, 2);
            this.rectTableLayoutPanel.Controls.Add(this.label6, 0, 3);
            this.rectTableLayoutPanel.Controls.Add(this.x2TextBox, 1, 3);
            this.rectTableLayoutPanel.Controls.Add(this.label4, 0, 1);
            this.rectTableLayoutPanel.Controls.Add(this.x1TextBox, 1, 1);
            this.rectTableLayoutPanel.Location = new Point(6, 179);
            this.rectTableLayoutPanel.Name = "rectTableLayoutPanel";
            this.rectTableLayoutPanel.RowCount = 4;
            this.rectTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.rectTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.rectTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.rectTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.rectTableLayoutPanel.Size = new Size(235, 118);
            this.rectTableLayoutPanel.TabIndex = 8;
            // 
            // y2UnitLabel
            // 
            this.y2UnitLabel.Anchor = AnchorStyles.Left;
            this.y2UnitLabel.AutoSize = true;
            this.y2UnitLabel.Location = new Point(202, 94);
            this.y2UnitLabel.Margin = new Padding(1, 0, 1, 0);
            this.y2UnitLabel.Name = "y2UnitLabel";
            this.y2UnitLabel.Size = new Size(28, 13);
            this.y2UnitLabel.TabIndex = 16;
            this.y2UnitLabel.Text = "deg.";
            // 
            // label22
            // 
            this.label22.Anchor = AnchorStyles.Left;
            this.label22.AutoSize = true;
            this.label22.Location = new Point(202, 64);
            this.label22.Margin = new Padding(1, 0, 1, 0);
            this.label22.Name = "label22";
            this.label22.Size = new Size(28, 13);
            this.label22.TabIndex = 15;
            this.label22.Text = "deg.";
            // 
            // label21
            // 
            this.label21.Anchor = AnchorStyles.Left;
            this.label21.AutoSize = true;
            this.label21.Location = new Point(202, 36);
            this.label21.Margin = new Padding(1, 0, 1, 0);
            this.label21.Name = "label21";
            this.label21.Size = new Size(28, 13);
            this.label21.TabIndex = 14;
            this.label21.Text = "deg.";
            // 
            // label20
            // 
            this.label20.Anchor = AnchorStyles.Left;
            this.label20.AutoSize = true;
            this.label20.Location = new Point(202, 8);
            this.label20.Margin = new Padding(1, 0, 1, 0);
            this.label20.Name = "label20";
            this.label20.Size = new Size(28, 13);
            this.label20.TabIndex = 10;
            this.label20.Text = "deg.";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(5, 36);
            this.label4.Name = "label4";
            this.label4.Size = new Size(79, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Longitude (X1):";
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(5, 8);
            this.label5.Name = "label5";
            this.label5.Size = new Size(70, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Latitude (Y1):";
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(5, 94);
            this.label6.Name = "label6";
            this.label6.Size = new Size(79, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Longitude (X2):";
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(5, 64);
            this.label7.Name = "label7";
            this.label7.Size = new Size(70, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Latitude (Y2):";
            // 
            // x1TextBox
            // 
            this.x1TextBox.Anchor = AnchorStyles.Left;
            this.x1TextBox.Location = new Point(107, 33);
            this.x1TextBox.Name = "x1TextBox";
            this.x1TextBox.Size = new Size(89, 20);
            this.x1TextBox.TabIndex = 6;
            // 
            // y1TextBox
            // 
            this.y1TextBox.Anchor = AnchorStyles.Left;
            this.y1TextBox.Location = new Point(107, 5);
            this.y1TextBox.Name = "y1TextBox";
            this.y1TextBox.Size = new Size(89, 20);
            this.y1TextBox.TabIndex = 7;
            // 
            // x2TextBox
            // 
            this.x2TextBox.Anchor = AnchorStyles.Left;
            this.x2TextBox.Location = new Point(107, 91);
            this.x2TextBox.Name = "x2TextBox";
            this.x2TextBox.Size = new Size(89, 20);
            this.x2TextBox.TabIndex = 8;
            // 
            // y2TextBox
            // 
            this.y2TextBox.Anchor = AnchorStyles.Left;
            this.y2TextBox.Location = new Point(107, 61);
            this.y2TextBox.Name = "y2TextBox";
            this.y2TextBox.Size = new Size(89, 20);
            this.y2TextBox.TabIndex = 9;
            // 
            // autoGeofencingGroupBox
            // 
            this.autoGeofencingGroupBox.Controls.Add(this.autoGeofencingSmsEventUserControl);
            this.autoGeofencingGroupBox.Controls.Add(this.autoGeofencingTableLayoutPanel);
            this.autoGeofencingGroupBox.Controls.Add(this.pictureAutoGeofencing);
            this.autoGeofencingGroupBox.Controls.Add(this.autoGeofencingRadiusTableLayoutPanel);
            this.autoGeofencingGroupBox.Controls.Add(this.autoGeofencingActivationTableLayoutPanel);
            this.autoGeofencingGroupBox.Location = new Point(555, 19);
            this.autoGeofencingGroupBox.Name = "autoGeofencingGroupBox";
            this.autoGeofencingGroupBox.Size = new Size(524, 447);
            this.autoGeofencingGroupBox.TabIndex = 9;
            this.autoGeofencingGroupBox.TabStop = false;
            this.autoGeofencingGroupBox.Text = "AutoGeofencing";
            // 
            // autoGeofencingSmsEventUserControl
            // 
            this.autoGeofencingSmsEventUserControl.Enabled = false;
            this.autoGeofencingSmsEventUserControl.Location = new Point(6, 303);
            this.autoGeofencingSmsEventUserControl.Name = "autoGeofencingSmsEventUserControl";
            this.autoGeofencingSmsEventUserControl.Profile = null;
            this.autoGeofencingSmsEventUserControl.Size = new Size(451, 129);
            this.autoGeofencingSmsEventUserControl.TabIndex = 10;
            // 
            // autoGeofencingTableLayoutPanel
            // 
            this.autoGeofencingTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.autoGeofencingTableLayoutPanel.ColumnCount = 2;
            this.autoGeofencingTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.autoGeofencingTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.label14, 0, 0);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.label17, 0, 4);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingActivationTimoutNumericUpDown, 1, 0);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingEventComboBox, 1, 4);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.label13, 0, 1);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingDeactivateByComboBox, 1, 1);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingPriorityComboBox, 1, 3);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.label15, 0, 2);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.label16, 0, 3);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.iButton, 1, 2);
            this.autoGeofencingTableLayoutPanel.Location = new Point(6, 56);
            this.autoGeofencingTableLayoutPanel.Name = "autoGeofencingTableLayoutPanel";
            this.autoGeofencingTableLayoutPanel.RowCount = 5;
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.autoGeofencingTableLayoutPanel.Size = new Size(202, 148);
            this.autoGeofencingTableLayoutPanel.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Location = new Point(5, 8);
            this.label14.Name = "label14";
            this.label14.Size = new Size(91, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Activation timeout";
            // 
            // label17
            // 
            this.label17.Anchor = AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Location = new Point(5, 126);
            this.label17.Name = "label17";
            this.label17.Size = new Size(82, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "Generate Event";
            // 
            // autoGeofencingActivationTimoutNumericUpDown
            // 
            this.autoGeofencingActivationTimoutNumericUpDown.Anchor = AnchorStyles.Left;
            this.autoGeofencingActivationTimoutNumericUpDown.Location = new Point(107, 5);
            this.autoGeofencingActivationTimoutNumericUpDown.Name = "autoGeofencingActivationTimoutNumericUpDown";
            this.autoGeofencingActivationTimoutNumericUpDown.Size = new Size(89, 20);
            this.autoGeofencingActivationTimoutNumericUpDown.TabIndex = 11;
            this.autoGeofencingActivationTimoutNumericUpDown.Validating += new CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // autoGeofencingEventComboBox
            // 
            this.autoGeofencingEventComboBox.Anchor = AnchorStyles.Left;
            this.autoGeofencingEventComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.autoGeofencingEventComboBox.FormattingEnabled = true;
            this.autoGeofencingEventComboBox.Location = new Point(107, 122);
            this.autoGeofencingEventComboBox.Name = "autoGeofencingEventComboBox";
            this.autoGeofencingEventComboBox.Size = new Size(89, 21);
            this.autoGeofencingEventComboBox.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Location = new Point(5, 37);
            this.label13.Name = "label13";
            this.label13.Size = new Size(74, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Deactivate By";
            // 
            // autoGeofencingDeactivateByComboBox
            // 
            this.autoGeofencingDeactivateByComboBox.Anchor = AnchorStyles.Left;
            this.autoGeofencingDeactivateByComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.autoGeofencingDeactivateByComboBox.FormattingEnabled = true;
            this.autoGeofencingDeactivateByComboBox.Location = new Point(107, 33);
            this.autoGeofencingDeactivateByComboBox.Name = "autoGeofencingDeactivateByComboBox";
            this.autoGeofencingDeactivateByComboBox.Size = new Size(89, 21);
            this.autoGeofencingDeactivateByComboBox.TabIndex = 12;
            // 
            // autoGeofencingPriorityComboBox
            // 
            this.autoGeofencingPriorityComboBox.Anchor = AnchorStyles.Left;
            this.autoGeofencingPriorityComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.autoGeofencingPriorityComboBox.FormattingEnabled = true;
            this.autoGeofencingPriorityComboBox.Location = new Point(107, 93);
            this.autoGeofencingPriorityComboBox.Name = "autoGeofencingPriorityComboBox";
            this.autoGeofencingPriorityComboBox.Size = new Size(89, 21);
            this.autoGeofencingPriorityComboBox.TabIndex = 14;
            // 
            // label15
            // 
            this.label15.Anchor = AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Location = new Point(5, 67);
            this.label15.Name = "label15";
            this.label15.Size = new Size(85, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "Edit iButtons List";
            // 
            // label16
            // 
            this.label16.Anchor = AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Location = new Point(5, 97);
            this.label16.Name = "label16";
            this.label16.Size = new Size(38, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Priority";
            // 
            // iButton
            // 
            this.iButton.Anchor = AnchorStyles.Left;
            this.iButton.Location = new Point(107, 62);
            this.iButton.Name = "iButton";
            this.iButton.Size = new Size(89, 23);
            this.iButton.TabIndex = 13;
            this.iButton.Text = "iButtons";
            this.iButton.UseVisualStyleBackColor = true;
            this.iButton.Click += new EventHandler(this.iButton_Click);
            // 
            // pictureAutoGeofencing
            // 
            this.pictureAutoGeofencing.BackgroundImageLayout = ImageLayout.None;
            this.pictureAutoGeofencing.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.pictureAutoGeofencing.ColumnCount = 1;
            this.pictureAutoGeofencing.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.pictureAutoGeofencing.Location = new Point(261, 13);
            this.pictureAutoGeofencing.Margin = new Padding(0);
            this.pictureAutoGeofencing.Name = "pictureAutoGeofencing";
            this.pictureAutoGeofencing.RowCount = 1;
            this.pictureAutoGeofencing.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.pictureAutoGeofencing.Size = new Size(245, 245);
            this.pictureAutoGeofencing.TabIndex = 8;
            // 
            // autoGeofencingRadiusTableLayoutPanel
            // 
            this.autoGeofencingRadiusTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.autoGeofencingRadiusTableLayoutPanel.ColumnCount = 3;
            this.autoGeofencingRadiusTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.autoGeofencingRadiusTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.autoGeofencingRadiusTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.autoGeofencingRadiusTableLayoutPanel.Controls.Add(this.label19, 2, 0);
            this.autoGeofencingRadiusTableLayoutPanel.Controls.Add(this.label18, 0, 0);
            this.autoGeofencingRadiusTableLayoutPanel.Controls.Add(this.autoGeofencingRadiusNumericUpDown, 1, 0);
            this.autoGeofencingRadiusTableLayoutPanel.Location = new Point(6, 210);
            this.autoGeofencingRadiusTableLayoutPanel.Name = "autoGeofencingRadiusTableLayoutPanel";
            this.autoGeofencingRadiusTableLayoutPanel.RowCount = 1;
            this.autoGeofencingRadiusTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.autoGeofencingRadiusTableLayoutPanel.Size = new Size(228, 30);
            this.autoGeofencingRadiusTableLayoutPanel.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.Anchor = AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Location = new Point(204, 8);
            this.label19.Name = "label19";
            this.label19.Size = new Size(18, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "m.";
            // 
            // label18
            // 
            this.label18.Anchor = AnchorStyles.Left;
            this.label18.AutoSize = true;
            this.label18.Location = new Point(5, 8);
            this.label18.Name = "label18";
            this.label18.Size = new Size(40, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "Radius";
            // 
            // autoGeofencingRadiusNumericUpDown
            // 
            this.autoGeofencingRadiusNumericUpDown.Anchor = AnchorStyles.Left;
            this.autoGeofencingRadiusNumericUpDown.Location = new Point(107, 5);
            this.autoGeofencingRadiusNumericUpDown.Name = "autoGeofencingRadiusNumericUpDown";
            this.autoGeofencingRadiusNumericUpDown.Size = new Size(89, 20);
            this.autoGeofencingRadiusNumericUpDown.TabIndex = 16;
            this.autoGeofencingRadiusNumericUpDown.Validating += new CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // autoGeofencingActivationTableLayoutPanel
            // 
            this.autoGeofencingActivationTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.autoGeofencingActivationTableLayoutPanel.ColumnCount = 2;
            this.autoGeofencingActivationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.autoGeofencingActivationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.autoGeofencingActivationTableLayoutPanel.Controls.Add(this.label12, 0, 0);
            this.autoGeofencingActivationTableLayoutPanel.Controls.Add(this.autoGeofencingActivateComboBox, 1, 0);
            this.autoGeofencingActivationTableLayoutPanel.Location = new Point(6, 19);
            this.autoGeofencingActivationTableLayoutPanel.Name = "autoGeofencingActivationTableLayoutPanel";
            this.autoGeofencingActivationTableLayoutPanel.RowCount = 1;
            this.autoGeofencingActivationTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.autoGeofencingActivationTableLayoutPanel.Size = new Size(202, 31);
            this.autoGeofencingActivationTableLayoutPanel.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(5, 9);
            this.label12.Name = "label12";
            this.label12.Size = new Size(46, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Activate";
            // 
            // autoGeofencingActivateComboBox
            // 
            this.autoGeofencingActivateComboBox.Anchor = AnchorStyles.Left;
            this.autoGeofencingActivateComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.autoGeofencingActivateComboBox.FormattingEnabled = true;
            this.autoGeofencingActivateComboBox.Location = new Point(107, 5);
            this.autoGeofencingActivateComboBox.Name = "autoGeofencingActivateComboBox";
            this.autoGeofencingActivateComboBox.Size = new Size(89, 21);
            this.autoGeofencingActivateComboBox.TabIndex = 10;
            this.autoGeofencingActivateComboBox.SelectedIndexChanged += new EventHandler(this.autoGeofencingActivateComboBox_SelectedIndexChanged);
            // 
            // dataAcuisitionModesControl1
            // 
            this.dataAcuisitionModesControl1.Location = new Point(3, 16);
            this.dataAcuisitionModesControl1.Name = "dataAcuisitionModesControl1";
            this.dataAcuisitionModesControl1.Size = new Size(75, 13);
            this.dataAcuisitionModesControl1.TabIndex = 10;
            this.dataAcuisitionModesControl1.Text = "dataAcuisitionModesControl1";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.geofenceGroupBox);
            this.panel1.Controls.Add(this.autoGeofencingGroupBox);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1084, 597);
            this.panel1.TabIndex = 11;
            // 
            // GeofenceUserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.Name = "GeofenceUserControl";
            this.Size = new Size(1090, 616);
            this.mainGroupBox.ResumeLayout(false);
            this.frameTableLayoutPanel.ResumeLayout(false);
            this.frameTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.frameBorderSizeNumericUpDown)).EndInit();
            this.circlTableLayoutPanel.ResumeLayout(false);
            this.circlTableLayoutPanel.PerformLayout();
            ((ISupportInitialize)(this.rTextBox)).EndInit();
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.geofenceGroupBox.ResumeLayout(false);
            this.rectTableLayoutPanel.ResumeLayout(false);
            this.rectTableLayoutPanel.PerformLayout();
            this.autoGeofencingGroupBox.ResumeLayout(false);
            this.autoGeofencingTableLayoutPanel.ResumeLayout(false);
            this.autoGeofencingTableLayoutPanel.PerformLayout();
            ((ISupportInitialize)(this.autoGeofencingActivationTimoutNumericUpDown)).EndInit();
            this.autoGeofencingRadiusTableLayoutPanel.ResumeLayout(false);
            this.autoGeofencingRadiusTableLayoutPanel.PerformLayout();
            ((ISupportInitialize)(this.autoGeofencingRadiusNumericUpDown)).EndInit();
            this.autoGeofencingActivationTableLayoutPanel.ResumeLayout(false);
            this.autoGeofencingActivationTableLayoutPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
