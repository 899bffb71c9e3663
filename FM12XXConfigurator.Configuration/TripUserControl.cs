/*
 * Edits the trip-detection section of a Profile in a WinForms panel. SetDataBindings binds the
 * on-screen controls to Profile.Trip through one BindingSource, and to the embedded SMS event
 * control. ClearDataBindings removes those bindings again. EndEdit commits pending values.
 * Toggling trip status enables or disables the dependent inputs. Two buttons ask the hosting form
 * to switch navigation pages.
 */
namespace FM12XXConfigurator.Configuration
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Windows.Forms;
  using FM12XXConfigurator.Configuration.ControlsEx;

  public class TripUserControl : ConfigurationPanelUserControl, IConfigurationControl
  {
    /// <summary>
    /// Display text paired with the byte stored in Trip.Enable. The handler tests SelectedIndex 1
    /// as "Enable", so this order must stay.
    /// </summary>
    private static readonly KeyValuePair<string, byte>[] TripStatus =
      {
         new KeyValuePair<string, byte>(Properties.Resources.Disable, 0),
         new KeyValuePair<string, byte>(Properties.Resources.Enable, 1),
      };

    /// <summary>
    /// Display text paired with the byte stored in Trip.ContinuousCounting: 0 for not, 1 for
    /// continuous.
    /// </summary>
    private static readonly KeyValuePair<string, byte>[] ContinuousCountingOption =
      {
         new KeyValuePair<string, byte>(Properties.Resources.Not, 0),
         new KeyValuePair<string, byte>(Properties.Resources.Continuous, 1),
      };

    /// <summary>
    /// Wraps Profile.Trip. It stays null until SetDataBindings runs, so EndEdit checks it before
    /// use.
    /// </summary>
    private BindingSource _bindingSource;
    private IContainer components;
    private Label label3;
    private TableLayoutPanel tripTableLayoutPanel;
    private ComboBox tripDetectionStatusComboBox;
    private NumericUpDown startStopSpeedNumericUpDown;
    private NumericUpDown ignitionOffTimoutNumericUpDown;
    private Label label1;
    private Label label2;
    private Label label4;
    private Label label5;
    private Label label6;
    private ComboBox continuousDistanceCountingComboBox;
    private GroupBox groupBox1;
    private Button ioElementsButton;
    private Label label7;
    private SmsEventUserControl smsEventUserControl1;
    private GroupBox groupBox5;
    private Button button1;
    private Label label8;

    public TripUserControl()
    {
      this.InitializeComponent();

      this.tripDetectionStatusComboBox.DisplayMember = "Key";
      this.tripDetectionStatusComboBox.ValueMember = "Value";
      this.tripDetectionStatusComboBox.DataSource = TripStatus;

      // These limits match the byte and ushort ranges of the bound values.
      // numericUpDown_TextChanged uses them to clamp typed text.
      this.startStopSpeedNumericUpDown.Minimum = 0;
      this.startStopSpeedNumericUpDown.Maximum = byte.MaxValue;
      this.startStopSpeedNumericUpDown.TextChanged += this.numericUpDown_TextChanged;

      this.ignitionOffTimoutNumericUpDown.Minimum = 0;
      this.ignitionOffTimoutNumericUpDown.Maximum = ushort.MaxValue;
      this.ignitionOffTimoutNumericUpDown.TextChanged += this.numericUpDown_TextChanged;

      this.continuousDistanceCountingComboBox.DisplayMember = "Key";
      this.continuousDistanceCountingComboBox.ValueMember = "Value";
      this.continuousDistanceCountingComboBox.DataSource = ContinuousCountingOption;
    }

    public override void EndEdit()
    {
      // The base panel commits first. Then pending Trip edits are written back, and after that the
      // SMS event control commits its own edits.
      base.EndEdit();

      if (this._bindingSource != null)
      {
        this._bindingSource.EndEdit();
      }

      this.smsEventUserControl1.EndEdit();
    }

    protected override void SetDataBindings()
    {
      base.SetDataBindings();

      // Every binding below goes through this one source, so a single EndEdit commits all Trip
      // fields.
      this._bindingSource = new BindingSource(this.Profile.Trip, string.Empty);
      this.tripDetectionStatusComboBox.DataBindings.Add(
        "SelectedValue", this._bindingSource, "Enable");
      // Index 0 is valid only because ClearDataBindings emptied the collection before rebinding.
      // With OnPropertyChanged, each selection is written to Trip immediately.
      this.tripDetectionStatusComboBox.DataBindings[0].DataSourceUpdateMode =
        DataSourceUpdateMode.OnPropertyChanged;

      SetBindingHandlers(
        this.startStopSpeedNumericUpDown.DataBindings.Add(
          "Text", this._bindingSource, "StartStopSpeed", false, DataSourceUpdateMode.OnPropertyChanged));

      SetBindingHandlers(
        this.ignitionOffTimoutNumericUpDown.DataBindings.Add(
          "Text", this._bindingSource, "Timeout", false, DataSourceUpdateMode.OnPropertyChanged));

      this.continuousDistanceCountingComboBox.DataBindings.Add(
        "SelectedValue", this._bindingSource, "ContinuousCounting");
      this.continuousDistanceCountingComboBox.DataBindings[0].DataSourceUpdateMode =
        DataSourceUpdateMode.OnPropertyChanged;

      // Hands the whole profile and the value 29 to the embedded control, which binds itself.
      this.smsEventUserControl1.SetDataBindings(this.Profile, 29);
    }

    protected override void ClearDataBindings()
    {
      // Clears every binding that SetDataBindings added, so a later SetDataBindings can run again
      // without duplicates.
      base.ClearDataBindings();

      this.tripDetectionStatusComboBox.DataBindings.Clear();
      this.startStopSpeedNumericUpDown.DataBindings.Clear();
      this.ignitionOffTimoutNumericUpDown.DataBindings.Clear();
      this.continuousDistanceCountingComboBox.DataBindings.Clear();

      this.smsEventUserControl1.ClearDataBindings();
    }

    private void CheckEnable()
    {
      // SelectedValue holds the byte from TripStatus, so 0 disables the dependent inputs and 1
      // enables them.
      bool state = Convert.ToBoolean((byte)this.tripDetectionStatusComboBox.SelectedValue);
      this.startStopSpeedNumericUpDown.Enabled = state;
      this.ignitionOffTimoutNumericUpDown.Enabled = state;
      this.continuousDistanceCountingComboBox.Enabled = state;
      this.ioElementsButton.Enabled = state;
    }

    private void tripDetectionStatusComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.CheckEnable();

      if (((ComboBox)sender).SelectedIndex == 1) // Enable
      {
        BytesAvailable.CheckBytesAvailable(this.Profile, (Control)sender);
      }

      // The SMS event section starts disabled in the designer and is usable only while Enable is
      // selected.
      this.smsEventUserControl1.Enabled = ((ComboBox)sender).SelectedIndex == 1;
    }

    private void numericUpDown_TextChanged(object sender, EventArgs e)
    {
      var numericUpDown = sender as NumericUpDown;
      if (numericUpDown != null)
      {
        long value = 0;
        // Text that does not parse as a whole number is left as it is. Out-of-range numbers are
        // replaced by the nearest limit. For example, 300 typed in start speed becomes "255", and
        // -5 becomes "0". Setting Text raises this handler again, but the new value is in range,
        // so nothing more happens.
        if (long.TryParse(numericUpDown.Text, out value))
        {
          if (value < numericUpDown.Minimum)
          {
            numericUpDown.Text = numericUpDown.Minimum.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return;
          }

          if (value > numericUpDown.Maximum)
          {
            numericUpDown.Text = numericUpDown.Maximum.ToString(System.Globalization.CultureInfo.InvariantCulture);
          }
        }
      }
    }

    private void ioElementsButton_Click(object sender, EventArgs e)
    {
      // Calls a public, parameterless instance method by name on the hosting form's runtime type.
      // That form must declare the method, or InvokeMember throws.
      var button = (Button)sender;
      var formType = button.FindForm().GetType();
      formType.InvokeMember(
        "SwitchNavigationControlToIO",
        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
        | System.Reflection.BindingFlags.InvokeMethod,
        null,
        button.FindForm(),
        new object[] { });
    }

    private void button1_Click(object sender, EventArgs e)
    {
      // Same pattern as ioElementsButton_Click, but it asks the form to show the SMS number page.
      var button = (Button)sender;
      var formType = button.FindForm().GetType();
      formType.InvokeMember(
        "SwitchNavigationControlToSmsNumber",
        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
        | System.Reflection.BindingFlags.InvokeMethod,
        null,
        button.FindForm(),
        new object[] { });
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. mainGroupBox comes from the base class. The default values 5 and 60 are
    /// replaced once the Text bindings push the Trip values.
    /// </summary>
    private void InitializeComponent()
    {
      this.tripTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.label6 = new System.Windows.Forms.Label();
      this.tripDetectionStatusComboBox = new System.Windows.Forms.ComboBox();
      this.startStopSpeedNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.ignitionOffTimoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.continuousDistanceCountingComboBox = new System.Windows.Forms.ComboBox();
      this.label3 = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.ioElementsButton = new System.Windows.Forms.Button();
      this.label7 = new System.Windows.Forms.Label();
      this.smsEventUserControl1 = new FM12XXConfigurator.Configuration.ControlsEx.SmsEventUserControl();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.button1 = new System.Windows.Forms.Button();
      this.label8 = new System.Windows.Forms.Label();
      this.mainGroupBox.SuspendLayout();
      this.tripTableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.startStopSpeedNumericUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ignitionOffTimoutNumericUpDown)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.SuspendLayout();
      // 
      // mainGroupBox
      // 
      this.mainGroupBox.Controls.Add(this.groupBox5);
      this.mainGroupBox.Controls.Add(this.smsEventUserControl1);
      this.mainGroupBox.Controls.Add(this.groupBox1);
      this.mainGroupBox.Controls.Add(this.label3);
      this.mainGroupBox.Controls.Add(this.tripTableLayoutPanel);
      this.mainGroupBox.Size = new System.Drawing.Size(678, 305);
      this.mainGroupBox.Text = "Features: TRIP";
      // 
      // tripTableLayoutPanel
      // 
      this.tripTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
      this.tripTableLayoutPanel.ColumnCount = 3;
      this.tripTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
      this.tripTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tripTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tripTableLayoutPanel.Controls.Add(this.label6, 0, 3);
      this.tripTableLayoutPanel.Controls.Add(this.tripDetectionStatusComboBox, 1, 0);
      this.tripTableLayoutPanel.Controls.Add(this.startStopSpeedNumericUpDown, 1, 1);
      this.tripTableLayoutPanel.Controls.Add(this.ignitionOffTimoutNumericUpDown, 1, 2);
      this.tripTableLayoutPanel.Controls.Add(this.label1, 0, 1);
      this.tripTableLayoutPanel.Controls.Add(this.label2, 0, 2);
      this.tripTableLayoutPanel.Controls.Add(this.label4, 2, 1);
      this.tripTableLayoutPanel.Controls.Add(this.label5, 2, 2);
      this.tripTableLayoutPanel.Controls.Add(this.continuousDistanceCountingComboBox, 1, 3);
      this.tripTableLayoutPanel.Location = new System.Drawing.Point(19, 42);
      this.tripTableLayoutPanel.Name = "tripTableLayoutPanel";
      this.tripTableLayoutPanel.RowCount = 4;
      this.tripTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tripTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tripTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tripTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tripTableLayoutPanel.Size = new System.Drawing.Size(273, 116);
      this.tripTableLayoutPanel.TabIndex = 0;
      // 
      // label6
      // 
      this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(5, 87);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(91, 26);
      this.label6.TabIndex = 7;
      this.label6.Text = "Trip continuous distance counting";
      // 
      // tripDetectionStatusComboBox
      // 
      this.tripDetectionStatusComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.tripDetectionStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tripDetectionStatusComboBox.FormattingEnabled = true;
      this.tripDetectionStatusComboBox.Location = new System.Drawing.Point(127, 5);
      this.tripDetectionStatusComboBox.Name = "tripDetectionStatusComboBox";
      this.tripDetectionStatusComboBox.Size = new System.Drawing.Size(100, 21);
      this.tripDetectionStatusComboBox.TabIndex = 0;
      this.tripDetectionStatusComboBox.SelectedIndexChanged += this.tripDetectionStatusComboBox_SelectedIndexChanged;
      // 
      // startStopSpeedNumericUpDown
      // 
      this.startStopSpeedNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.startStopSpeedNumericUpDown.Location = new System.Drawing.Point(127, 34);
      this.startStopSpeedNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.startStopSpeedNumericUpDown.Name = "startStopSpeedNumericUpDown";
      this.startStopSpeedNumericUpDown.Size = new System.Drawing.Size(100, 20);
      this.startStopSpeedNumericUpDown.TabIndex = 1;
      this.startStopSpeedNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
      // 
      // ignitionOffTimoutNumericUpDown
      // 
      this.ignitionOffTimoutNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.ignitionOffTimoutNumericUpDown.Location = new System.Drawing.Point(127, 62);
      this.ignitionOffTimoutNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
      this.ignitionOffTimoutNumericUpDown.Name = "ignitionOffTimoutNumericUpDown";
      this.ignitionOffTimoutNumericUpDown.Size = new System.Drawing.Size(100, 20);
      this.ignitionOffTimoutNumericUpDown.TabIndex = 2;
      this.ignitionOffTimoutNumericUpDown.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
      // 
      // label1
      // 
      this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(5, 37);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(66, 13);
      this.label1.TabIndex = 3;
      this.label1.Text = "Start Speed:";
      // 
      // label2
      // 
      this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(5, 65);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(99, 13);
      this.label2.TabIndex = 4;
      this.label2.Text = "Ignition Off Timeout";
      // 
      // label4
      // 
      this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(235, 37);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(32, 13);
      this.label4.TabIndex = 5;
      this.label4.Text = "km/h";
      // 
      // label5
      // 
      this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(235, 65);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(24, 13);
      this.label5.TabIndex = 6;
      this.label5.Text = "sec";
      // 
      // continuousDistanceCountingComboBox
      // 
      this.continuousDistanceCountingComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.continuousDistanceCountingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.continuousDistanceCountingComboBox.FormattingEnabled = true;
      this.continuousDistanceCountingComboBox.Location = new System.Drawing.Point(127, 90);
      this.continuousDistanceCountingComboBox.Name = "continuousDistanceCountingComboBox";
      this.continuousDistanceCountingComboBox.Size = new System.Drawing.Size(100, 21);
      this.continuousDistanceCountingComboBox.TabIndex = 3;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(24, 26);
      this.label3.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(168, 13);
      this.label3.TabIndex = 5;
      this.label3.Text = "TRIP START STOP DETECTION";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.ioElementsButton);
      this.groupBox1.Controls.Add(this.label7);
      this.groupBox1.Location = new System.Drawing.Point(298, 37);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(200, 121);
      this.groupBox1.TabIndex = 6;
      this.groupBox1.TabStop = false;
      // 
      // ioElementsButton
      // 
      this.ioElementsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
      this.ioElementsButton.Location = new System.Drawing.Point(58, 78);
      this.ioElementsButton.Name = "ioElementsButton";
      this.ioElementsButton.Size = new System.Drawing.Size(84, 23);
      this.ioElementsButton.TabIndex = 0;
      this.ioElementsButton.Text = "IO elements";
      this.ioElementsButton.UseVisualStyleBackColor = true;
      this.ioElementsButton.Click += this.ioElementsButton_Click;
      // 
      // label7
      // 
      this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
      this.label7.Location = new System.Drawing.Point(33, 21);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(134, 48);
      this.label7.TabIndex = 0;
      this.label7.Text = "For distance counting IO odometer must be enabled";
      this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // smsEventUserControl1
      // 
      this.smsEventUserControl1.Enabled = false;
      this.smsEventUserControl1.Location = new System.Drawing.Point(19, 172);
      this.smsEventUserControl1.Name = "smsEventUserControl1";
      this.smsEventUserControl1.Profile = null;
      this.smsEventUserControl1.Size = new System.Drawing.Size(437, 122);
      this.smsEventUserControl1.TabIndex = 7;
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.button1);
      this.groupBox5.Controls.Add(this.label8);
      this.groupBox5.Location = new System.Drawing.Point(462, 172);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(151, 122);
      this.groupBox5.TabIndex = 8;
      this.groupBox5.TabStop = false;
      // 
      // button1
      // 
      this.button1.Location = new System.Drawing.Point(17, 80);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(122, 23);
      this.button1.TabIndex = 6;
      this.button1.Text = "SMS Event Numbers";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += this.button1_Click;
      // 
      // label8
      // 
      this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(14, 28);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(125, 26);
      this.label8.TabIndex = 5;
      this.label8.Text = "SMS Events Number List\r\nmust be defined";
      this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // TripUserControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Name = "TripUserControl";
      this.Size = new System.Drawing.Size(678, 305);
      this.mainGroupBox.ResumeLayout(false);
      this.mainGroupBox.PerformLayout();
      this.tripTableLayoutPanel.ResumeLayout(false);
      this.tripTableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.startStopSpeedNumericUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ignitionOffTimoutNumericUpDown)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
