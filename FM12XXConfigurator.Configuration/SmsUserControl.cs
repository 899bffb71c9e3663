/*
 * Edits a profile's SMS settings: an enable or disable choice, a login and password, a week-time
 * schedule, and two grids of phone numbers. SetDataBindings binds the controls to Profile.Sms,
 * Profile.Securnum and Profile.Eventnum through three BindingSources and subscribes ColumnChanging
 * handlers on both phone tables. ClearDataBindings removes those handlers and bindings, so the two
 * calls must come in pairs or handlers pile up. Changes to the AuthPhoneNum column, whether typed,
 * pasted or deleted, pass through CheckPhoneNumber, which sets or clears row errors. The combo box
 * selection decides whether the server number label shows and whether the week-time button is
 * enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FM12XXConfigurator.Configuration.ControlsEx;
using FM12XXConfigurator.Configuration.Properties;

namespace FM12XXConfigurator.Configuration
{
    public class SmsUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Matches the first run of an optional '+' followed by digits. CheckPhoneNumber compares
        /// the match length with the whole input, so "12a3" fails: the match is "12", length 2
        /// against 4. "a123" also fails, with a match of length 3 against 4.
        /// </summary>
        static readonly Regex phoneNumberRegex = new Regex(@"(?<phoneNumber>\+?\d+)");

        /// <summary>
        /// Key is the text shown in the combo box and Value is the byte written to SmsEnable.
        /// CheckStatus casts SelectedValue to byte, so these values must stay bytes.
        /// </summary>
        static readonly KeyValuePair<string, byte>[] smsSettings = { new KeyValuePair<string, byte>(Resources.Disable, 0), new KeyValuePair<string, byte>(Resources.Enable, 1) };

        private const string DEFAULT_PHONE_NUMBER = "";
        /// <summary>
        /// Pasted values are cut to this length. The columns' MaxInputLength of 16 only limits
        /// typed input.
        /// </summary>
        private const int    MAX_PHONE_NUMBER_LENGTH = 16;

        private BindingSource _smsBindingSource;
        private BindingSource _secureNumBindingSource;
        private BindingSource _eventNumBindingSource;

        /// <summary>
        /// Overwritten by each CheckPhoneNumber call, so it only holds the most recent result.
        /// </summary>
        private Match phoneMatch;

        private IContainer components = null;
        private Label label2;
        private TableLayoutPanel smsAccountTableLayoutPanel;
        private Label label5;
        private TextBox smsLoginTextBox;
        private Label label6;
        private TextBox smsPasswordTextBox;
        private Label label1;
        private ComboBox smsSettingsComboBox;
        private Button smsWeekTimeButton;
        private NumberedDataGridView phoneNumbersNumberedDataGridView;
        private NumberedDataGridView eventNumbersNumberedDataGridView;
        private Label label3;
        private Label serverNumberLabel;
        private DataGridViewTextBoxColumn AuthPhoneNum;
        private DataGridViewTextBoxColumn SMSAuthPhoneNum;

        public SmsUserControl()
        {
            InitializeComponent();

            smsSettingsComboBox.DisplayMember = "Key";
            smsSettingsComboBox.ValueMember = "Value";
            // DataSource is set after DisplayMember and ValueMember so the items show Key and
            // store Value from the start.
            smsSettingsComboBox.DataSource = smsSettings;
        }

        /// <summary>
        /// Grid edits are committed first so that pending cell values reach the binding sources.
        /// The binding sources then push them into the tables. The null checks cover calls made
        /// before SetDataBindings has created the sources.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            phoneNumbersNumberedDataGridView.EndEdit();
            eventNumbersNumberedDataGridView.EndEdit();

            if (_smsBindingSource != null)
                _smsBindingSource.EndEdit();
            if (_secureNumBindingSource != null)
                _secureNumBindingSource.EndEdit();
            if (_eventNumBindingSource != null)
                _eventNumBindingSource.EndEdit();
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            _smsBindingSource     = new BindingSource(Profile.Sms, string.Empty);
            // The ColumnChanging handlers are attached before the binding sources and grids exist,
            // so the first edit made through a grid is already checked.
            Profile.Securnum.ColumnChanging += Securnum_ColumnChanging;
            _secureNumBindingSource = new BindingSource(Profile.Securnum, string.Empty);
            Profile.Eventnum.ColumnChanging += Eventnum_ColumnChanging;
            _eventNumBindingSource = new BindingSource(Profile.Eventnum, string.Empty);

            smsLoginTextBox.DataBindings.Add("Text", _smsBindingSource, "SmsLogin");
            // OnPropertyChanged writes every keystroke to the row at once, not when the control
            // loses focus.
            smsLoginTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            smsPasswordTextBox.DataBindings.Add("Text", _smsBindingSource, "SmsPassword");
            smsPasswordTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            phoneNumbersNumberedDataGridView.AutoGenerateColumns = false;
            phoneNumbersNumberedDataGridView.DataSource = _secureNumBindingSource;

            eventNumbersNumberedDataGridView.AutoGenerateColumns = false;
            eventNumbersNumberedDataGridView.DataSource = _eventNumBindingSource;

            // ColumnChanging fires only on changes, so rows loaded with bad numbers are flagged
            // here. This runs after the grids have their data sources.
            CheckPhoneValues();

            smsSettingsComboBox.DataBindings.Add("SelectedValue", _smsBindingSource, "SmsEnable");
            smsSettingsComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();

            // Detaching from the old tables stops a later SetDataBindings on another profile from
            // leaving handlers behind on tables that are no longer shown.
            Profile.Securnum.ColumnChanging -= Securnum_ColumnChanging;
            Profile.Eventnum.ColumnChanging -= Eventnum_ColumnChanging;
            smsLoginTextBox.DataBindings.Clear();
            smsPasswordTextBox.DataBindings.Clear();

            phoneNumbersNumberedDataGridView.DataSource = null;
            eventNumbersNumberedDataGridView.DataSource = null;

            smsSettingsComboBox.DataBindings.Clear();            
        }

        private void CheckStatus()
        {
            // A byte of 0 gives false, which hides the label and disables the button; 1 gives
            // true.
            bool smsEnabled = Convert.ToBoolean((byte)smsSettingsComboBox.SelectedValue);
            serverNumberLabel.Visible = smsEnabled;
            smsWeekTimeButton.Enabled = smsEnabled;
        }

        /// <summary>
        /// Filters a text box as the user types and keeps the caret where it was. Setting Text
        /// below raises TextChanged again. That second pass has nothing left to drop, so it writes
        /// the same text back.
        /// </summary>
        private void ValidateTextBox(TextBox textBox)
        {
            int caretPosition = textBox.SelectionStart;
            string text = textBox.Text;

            StringBuilder newText = new StringBuilder();

            int position = 0;
            foreach (var character in text)
            {
                // Keeps only ASCII characters other than ','. Each dropped character before the
                // caret moves it back one. For example, "ab,c" with the caret at 4 becomes "abc"
                // with the caret at 3.
                if (character < 128 && character != ',')
                    newText.Append(character);
                else if (position < textBox.SelectionStart) --caretPosition;
                // Counts positions in the original text, because the comparison above uses the
                // original SelectionStart.
                position++;
            }

            textBox.Text = newText.ToString();
            textBox.SelectionStart = caretPosition;
        }

        private void CheckPhoneValues()
        {
            // Convert.ToString turns DBNull into an empty string, which CheckPhoneNumber accepts.
            foreach (var securNumRow in Profile.Securnum.Rows)
                CheckPhoneNumber(Convert.ToString(((DataRow)securNumRow)["AuthPhoneNum"]), (DataRow)securNumRow);
            foreach (var eventNumRow in Profile.Eventnum.Rows)
                CheckPhoneNumber(Convert.ToString(((DataRow)eventNumRow)["AuthPhoneNum"]), (DataRow)eventNumRow);
        }

        /// <summary>
        /// Ctrl+V pastes one clipboard line per row, Ctrl+C copies the selected cells, and Delete
        /// empties them. Each write goes through the table's ColumnChanging handler, which
        /// validates it.
        /// </summary>
        private void phoneNumbersNumberedDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V && e.Control)
            {
                // CRLF line breaks are expected. Empty lines are dropped, so blank lines in the
                // clipboard do not use up rows.
                string[] clipboardText = Clipboard.GetText().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                List<DataGridViewTextBoxCell> selectedCells = ((DataGridView)sender).SelectedCells.Cast<DataGridViewTextBoxCell>().OrderBy(c => c.RowIndex).ToList();


                if (selectedCells.Count > 0)
                {
                    int rowCount = phoneNumbersNumberedDataGridView.Rows.Count;
                    int firstRowIndex = selectedCells[0].RowIndex;
                    // The paste is clipped at the last row. For example, with 10 rows, the first
                    // selected row at 8 and 5 clipboard lines, 8 + 5 > 10, so only 10 − 8 = 2
                    // lines are pasted.
                    int rowsLength = (firstRowIndex + clipboardText.Length <= rowCount) ?
                        clipboardText.Length :
                        rowCount - firstRowIndex;

                    for (int row = 0, realRow = firstRowIndex; row < rowsLength; row++, realRow++)
                    {
                        string[] fields = clipboardText[row].Split(new[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);
                        if (fields.Length >= 1)
                        {
                            // Only the first tab-separated field is used and its spaces are
                            // removed. "+370 600" becomes "+370600", which CheckPhoneNumber then
                            // rejects for its '+'.
                            string field = fields[0].Replace(" ", string.Empty);
                            if (field.Length > MAX_PHONE_NUMBER_LENGTH)
                                field = field.Substring(0, MAX_PHONE_NUMBER_LENGTH);
                            phoneNumbersNumberedDataGridView.Rows[realRow].Cells["AuthPhoneNum"].Value = field;                            
                            phoneNumbersNumberedDataGridView.UpdateRowErrorText(realRow);
                            phoneNumbersNumberedDataGridView.Rows[realRow].Cells["AuthPhoneNum"].Selected = true;
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.C && e.Control)
            {
                DataGridViewSelectedCellCollection selectedCells = ((DataGridView)sender).SelectedCells;
                int count = selectedCells.Count;
                if (count > 0)
                {
                    string[] selectedText = new string[count];
                    for (int i = 0; i < count; ++i)
                        selectedText[i] = selectedCells[i].Value.ToString();

                    // CRLF is the same separator that paste splits on, so copied cells paste back
                    // row by row.
                    SetClipboardText(string.Join("\r\n", selectedText));
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // An empty string passes CheckPhoneNumber with no error, so deleting also clears a
                // row's error.
                DataGridViewSelectedCellCollection selectedCells = ((DataGridView)sender).SelectedCells;
                for (int i = 0, count = selectedCells.Count; i < count; i++)
                    selectedCells[i].Value = "";
            }
        }

        private void Securnum_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName.Equals("AuthPhoneNum"))
            {
                // A null proposed value is replaced so that the column stores an empty string
                // instead.
                if (e.ProposedValue == null)
                    e.ProposedValue = string.Empty;
                CheckPhoneNumber(e.ProposedValue.ToString(), e.Row);
            }
        }

        private void Eventnum_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName.Equals("AuthPhoneNum"))
            {
                if (e.ProposedValue == null)
                    e.ProposedValue = string.Empty;
                // Same check as for Securnum; both tables name the column AuthPhoneNum.
                CheckPhoneNumber(e.ProposedValue.ToString(), e.Row);
            }
        }

        /// <summary>
        /// Validates one value and records the outcome on the row. Empty input is valid: the match
        /// fails but the length is 0, a failed group's Value is "", and neither prefix test fires.
        /// For example, "0037060" matches in full but starts with "00", so it gets an error.
        /// </summary>
        private void CheckPhoneNumber(string proposedValue, DataRow row)
        {
            if (proposedValue == null)
                proposedValue = string.Empty;
            phoneMatch = phoneNumberRegex.Match(proposedValue);
            // && binds tighter than ||: either a non-empty value with no match, or a match shorter
            // than the whole value.
            if ( !phoneMatch.Success && proposedValue.Length > 0 ||
                phoneMatch.Success && phoneMatch.Groups["phoneNumber"].Length != proposedValue.Length)
            {
                row.RowError = "This is not a phone number";
                row.SetColumnError("AuthPhoneNum", "Phone number cannot be " + proposedValue);
            }
            else if (phoneMatch.Groups["phoneNumber"].Value.StartsWith("+"))
            {
                row.RowError = "Phone number format with '+' is not supported";
                row.SetColumnError("AuthPhoneNum", "Phone number cannot be " + proposedValue);
            }
            else if (phoneMatch.Groups["phoneNumber"].Value.StartsWith("00"))
            {
                row.RowError = "Phone number format starting with '00' is not supported";
                row.SetColumnError("AuthPhoneNum", "Phone number cannot be " + proposedValue);
            }
            else if (row.HasErrors)
                row.ClearErrors();
        }

        private void smsSettingsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckStatus();
        }

        private void smsWeekTimeButton_Click(object sender, EventArgs e)
        {
            // Before a profile is set there is no week time to edit.
            if (Profile == null)
                return;
            // The schedule is stored as a string in the first row of SSMSWTime.
            string weekTimeString = (string)Profile.SSMSWTime.Rows[0]["WeekTime"];
            using (var weekTimeForm = new WeekTimeForm(weekTimeString, Resources.SmsWeekTimeSettings))
            {
                weekTimeForm.ShowDialog();
                // Only OK writes the edited schedule back. Cancel and any other result leave the
                // row unchanged.
                switch (weekTimeForm.DialogResult)
                {
                    case DialogResult.OK:
                        Profile.SSMSWTime.Rows[0]["WeekTime"] = weekTimeForm.WeekTimeString;
                        break;
                    case DialogResult.Cancel:
                        break;
                }
            }
        }

        private void phoneNumbersNumberedDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        /// <summary>
        /// Mirrors the phone-number grid handler. The difference is the cell name SMSAuthPhoneNum,
        /// whose column is bound to the same AuthPhoneNum field in Eventnum.
        /// </summary>
        private void eventNumbersNumberedDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V && e.Control)
            {
                string[] clipboardText = Clipboard.GetText().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                List<DataGridViewTextBoxCell> selectedCells = ((DataGridView)sender).SelectedCells.Cast<DataGridViewTextBoxCell>().OrderBy(c => c.RowIndex).ToList();


                if (selectedCells.Count > 0)
                {
                    int rowCount = eventNumbersNumberedDataGridView.Rows.Count;
                    int firstRowIndex = selectedCells[0].RowIndex;
                    int rowsLength = (firstRowIndex + clipboardText.Length <= rowCount) ?
                        clipboardText.Length :
                        rowCount - firstRowIndex;

                    for (int row = 0, realRow = firstRowIndex; row < rowsLength; row++, realRow++)
                    {
                        string[] fields = clipboardText[row].Split(new[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);
                        if (fields.Length >= 1)
                        {
                            string field = fields[0].Replace(" ", string.Empty);
                            if (field.Length > MAX_PHONE_NUMBER_LENGTH)
                                field = field.Substring(0, MAX_PHONE_NUMBER_LENGTH);
                            // The cell is found by the column name, not by its data property name.
                            eventNumbersNumberedDataGridView.Rows[realRow].Cells["SMSAuthPhoneNum"].Value = field;
                            eventNumbersNumberedDataGridView.UpdateRowErrorText(realRow);
                            eventNumbersNumberedDataGridView.Rows[realRow].Cells["SMSAuthPhoneNum"].Selected = true;
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.C && e.Control)
            {
                DataGridViewSelectedCellCollection selectedCells = ((DataGridView)sender).SelectedCells;
                int count = selectedCells.Count;
                if (count > 0)
                {
                    string[] selectedText = new string[count];
                    for (int i = 0; i < count; ++i)
                        selectedText[i] = selectedCells[i].Value.ToString();

                    SetClipboardText(string.Join("\r\n", selectedText));
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                DataGridViewSelectedCellCollection selectedCells = ((DataGridView)sender).SelectedCells;
                for (int i = 0, count = selectedCells.Count; i < count; i++)
                    selectedCells[i].Value = "";
            }
        }

        private void eventNumbersNumberedDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        private void smsLoginTextBox_TextChanged(object sender, EventArgs e)
        {
            // The login box uses the same ASCII-only, no-comma filter as the password box.
            ValidateTextBox((TextBox)sender);
        }

        private void smsPasswordTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateTextBox((TextBox)sender);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the panel inside the base class's mainGroupBox. Login and password are limited
        /// to 5 typed characters. The grids allow no added or deleted rows, so their row counts
        /// follow the bound tables. With MultiSelect off, the copy and delete handlers act on one
        /// cell.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.smsAccountTableLayoutPanel = new TableLayoutPanel();
            this.smsSettingsComboBox = new ComboBox();
            this.label1 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.smsPasswordTextBox = new TextBox();
            this.smsLoginTextBox = new TextBox();
            this.smsWeekTimeButton = new Button();
            this.phoneNumbersNumberedDataGridView = new NumberedDataGridView();
            this.AuthPhoneNum = new DataGridViewTextBoxColumn();
            this.eventNumbersNumberedDataGridView = new NumberedDataGridView();
            this.label3 = new Label();
            this.serverNumberLabel = new Label();
            this.SMSAuthPhoneNum = new DataGridViewTextBoxColumn();
            this.mainGroupBox.SuspendLayout();
            this.smsAccountTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)(this.phoneNumbersNumberedDataGridView)).BeginInit();
            ((ISupportInitialize)(this.eventNumbersNumberedDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.serverNumberLabel);
            this.mainGroupBox.Controls.Add(this.eventNumbersNumberedDataGridView);
            this.mainGroupBox.Controls.Add(this.label3);
            this.mainGroupBox.Controls.Add(this.phoneNumbersNumberedDataGridView);
            this.mainGroupBox.Controls.Add(this.label2);
            this.mainGroupBox.Controls.Add(this.smsWeekTimeButton);
            this.mainGroupBox.Controls.Add(this.smsAccountTableLayoutPanel);
            this.mainGroupBox.Size = new System.Drawing.Size(695, 429);
            this.mainGroupBox.Text = "SMS data sending Settings";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 133);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Authorized phone numbers:";
            // 
            // smsAccountTableLayoutPanel
            // 
            this.smsAccountTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.smsAccountTableLayoutPanel.ColumnCount = 2;
            this.smsAccountTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 145F));
            this.smsAccountTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsSettingsComboBox, 1, 0);
            this.smsAccountTableLayoutPanel.Controls.Add(this.label1, 0, 0);
            this.smsAccountTableLayoutPanel.Controls.Add(this.label6, 0, 2);
            this.smsAccountTableLayoutPanel.Controls.Add(this.label5, 0, 1);
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsPasswordTextBox, 1, 2);
            this.smsAccountTableLayoutPanel.Controls.Add(this.smsLoginTextBox, 1, 1);
            this.smsAccountTableLayoutPanel.Location = new System.Drawing.Point(18, 31);
            this.smsAccountTableLayoutPanel.Margin = new Padding(15);
            this.smsAccountTableLayoutPanel.Name = "smsAccountTableLayoutPanel";
            this.smsAccountTableLayoutPanel.RowCount = 3;
            this.smsAccountTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.smsAccountTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.smsAccountTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.smsAccountTableLayoutPanel.Size = new System.Drawing.Size(257, 92);
            this.smsAccountTableLayoutPanel.TabIndex = 1;
            // 
            // smsSettingsComboBox
            // 
            this.smsSettingsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.smsSettingsComboBox.FormattingEnabled = true;
            this.smsSettingsComboBox.Location = new System.Drawing.Point(152, 5);
            this.smsSettingsComboBox.Name = "smsSettingsComboBox";
            this.smsSettingsComboBox.Size = new System.Drawing.Size(100, 21);
            this.smsSettingsComboBox.TabIndex = 0;
            this.smsSettingsComboBox.SelectedIndexChanged += new EventHandler(this.smsSettingsComboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "SMS data sending Settings";
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "SMS password:";
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "SMS login:";
            // 
            // smsPasswordTextBox
            // 
            this.smsPasswordTextBox.Anchor = AnchorStyles.Left;
            this.smsPasswordTextBox.Location = new System.Drawing.Point(152, 64);
            this.smsPasswordTextBox.MaxLength = 5;
            this.smsPasswordTextBox.Name = "smsPasswordTextBox";
            this.smsPasswordTextBox.PasswordChar = '*';
            this.smsPasswordTextBox.Size = new System.Drawing.Size(100, 20);
            this.smsPasswordTextBox.TabIndex = 2;
            this.smsPasswordTextBox.TextChanged += new EventHandler(this.smsPasswordTextBox_TextChanged);
            // 
            // smsLoginTextBox
            // 
            this.smsLoginTextBox.Anchor = AnchorStyles.Left;
            this.smsLoginTextBox.Location = new System.Drawing.Point(152, 34);
            this.smsLoginTextBox.MaxLength = 5;
            this.smsLoginTextBox.Name = "smsLoginTextBox";
            this.smsLoginTextBox.Size = new System.Drawing.Size(100, 20);
            this.smsLoginTextBox.TabIndex = 1;
            this.smsLoginTextBox.TextChanged += new EventHandler(this.smsLoginTextBox_TextChanged);
            // 
            // smsWeekTimeButton
            // 
            this.smsWeekTimeButton.Location = new System.Drawing.Point(293, 31);
            this.smsWeekTimeButton.Name = "smsWeekTimeButton";
            this.smsWeekTimeButton.Size = new System.Drawing.Size(100, 30);
            this.smsWeekTimeButton.TabIndex = 3;
            this.smsWeekTimeButton.Text = "SMS Week Time";
            this.smsWeekTimeButton.UseVisualStyleBackColor = true;
            this.smsWeekTimeButton.Click += new EventHandler(this.smsWeekTimeButton_Click);
            // 
            // phoneNumbersNumberedDataGridView
            // 
            this.phoneNumbersNumberedDataGridView.AllowUserToAddRows = false;
            this.phoneNumbersNumberedDataGridView.AllowUserToDeleteRows = false;
            this.phoneNumbersNumberedDataGridView.AllowUserToResizeColumns = false;
            this.phoneNumbersNumberedDataGridView.AllowUserToResizeRows = false;
            this.phoneNumbersNumberedDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.phoneNumbersNumberedDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.AuthPhoneNum});
            this.phoneNumbersNumberedDataGridView.Location = new System.Drawing.Point(18, 149);
            this.phoneNumbersNumberedDataGridView.MultiSelect = false;
            this.phoneNumbersNumberedDataGridView.Name = "phoneNumbersNumberedDataGridView";
            this.phoneNumbersNumberedDataGridView.ScrollBars = ScrollBars.None;
            this.phoneNumbersNumberedDataGridView.Size = new System.Drawing.Size(257, 264);
            this.phoneNumbersNumberedDataGridView.TabIndex = 2;
            this.phoneNumbersNumberedDataGridView.CellValidating += new DataGridViewCellValidatingEventHandler(this.phoneNumbersNumberedDataGridView_CellValidating);
            this.phoneNumbersNumberedDataGridView.KeyDown += new KeyEventHandler(this.phoneNumbersNumberedDataGridView_KeyDown);
            // 
            // AuthPhoneNum
            // 
            this.AuthPhoneNum.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.AuthPhoneNum.DataPropertyName = "AuthPhoneNum";
            this.AuthPhoneNum.HeaderText = "Phone Number";
            this.AuthPhoneNum.MaxInputLength = 16;
            this.AuthPhoneNum.Name = "AuthPhoneNum";
            this.AuthPhoneNum.Resizable = DataGridViewTriState.False;
            this.AuthPhoneNum.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // eventNumbersNumberedDataGridView
            // 
            this.eventNumbersNumberedDataGridView.AllowUserToAddRows = false;
            this.eventNumbersNumberedDataGridView.AllowUserToDeleteRows = false;
            this.eventNumbersNumberedDataGridView.AllowUserToResizeColumns = false;
            this.eventNumbersNumberedDataGridView.AllowUserToResizeRows = false;
            this.eventNumbersNumberedDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.eventNumbersNumberedDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.SMSAuthPhoneNum});
            this.eventNumbersNumberedDataGridView.Location = new System.Drawing.Point(415, 149);
            this.eventNumbersNumberedDataGridView.MultiSelect = false;
            this.eventNumbersNumberedDataGridView.Name = "eventNumbersNumberedDataGridView";
            this.eventNumbersNumberedDataGridView.ScrollBars = ScrollBars.None;
            this.eventNumbersNumberedDataGridView.Size = new System.Drawing.Size(257, 264);
            this.eventNumbersNumberedDataGridView.TabIndex = 5;
            this.eventNumbersNumberedDataGridView.CellValidating += new DataGridViewCellValidatingEventHandler(this.eventNumbersNumberedDataGridView_CellValidating);
            this.eventNumbersNumberedDataGridView.KeyDown += new KeyEventHandler(this.eventNumbersNumberedDataGridView_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(420, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(167, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "SMS Events PreDefined Numbers";
            // 
            // serverNumberLabel
            // 
            this.serverNumberLabel.AutoSize = true;
            this.serverNumberLabel.Location = new System.Drawing.Point(275, 172);
            this.serverNumberLabel.Name = "serverNumberLabel";
            this.serverNumberLabel.Size = new System.Drawing.Size(118, 13);
            this.serverNumberLabel.TabIndex = 10;
            this.serverNumberLabel.Text = "(Server Phone Number)";
            // 
            // SMSAuthPhoneNum
            // 
            this.SMSAuthPhoneNum.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.SMSAuthPhoneNum.DataPropertyName = "AuthPhoneNum";
            this.SMSAuthPhoneNum.HeaderText = "Phone Number";
            this.SMSAuthPhoneNum.MaxInputLength = 16;
            this.SMSAuthPhoneNum.Name = "SMSAuthPhoneNum";
            this.SMSAuthPhoneNum.Resizable = DataGridViewTriState.False;
            this.SMSAuthPhoneNum.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // SmsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SmsUserControl";
            this.Size = new System.Drawing.Size(695, 429);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.smsAccountTableLayoutPanel.ResumeLayout(false);
            this.smsAccountTableLayoutPanel.PerformLayout();
            ((ISupportInitialize)(this.phoneNumbersNumberedDataGridView)).EndInit();
            ((ISupportInitialize)(this.eventNumbersNumberedDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }    
}
