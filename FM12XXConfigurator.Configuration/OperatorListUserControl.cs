/*
 * Edits a profile's operator settings through three inputs: a home operator code text box, a grid
 * of preferred roaming operator codes, and a time-step spinner whose panel starts hidden.
 * SetDataBindings wraps the profile's OperatorTimeStep, HomeOperator and OperatorsList in binding
 * sources. It also hooks OperatorsList.ColumnChanging so that every new Code value passes through
 * CheckOperatorCode, and it checks the rows already present. ClearDataBindings removes the hook
 * and the control bindings, and EndEdit commits pending edits from the grid and then from each
 * binding source. The grid gets Ctrl+V paste, Ctrl+C copy and Delete reset, and the home code box
 * strips non-digits as it is typed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using FM12XXConfigurator.Configuration.ControlsEx;

namespace FM12XXConfigurator.Configuration
{
    public partial class
        OperatorListUserControl
        : ConfigurationPanelUserControl
        , IConfigurationControl
    {
        /// <summary>
        /// Value that Delete writes into each selected cell; it passes CheckOperatorCode as a valid
        /// code.
        /// </summary>
        private const string
            DEFAULT_OPERATOR_CODE = "0";

        /// <summary>
        /// Caps the home code box, replacing the designer's MaxLength of 6, and truncates pasted
        /// codes; it matches the grid column's MaxInputLength of 7.
        /// </summary>
        private const int
            MAX_OPERATOR_CODE_LENGTH = 7;

        public OperatorListUserControl()
        {
            InitializeComponent();
            // The grid shows only the designer's single Code column, which binds through
            // DataPropertyName "Code", instead of columns generated from the table schema.
            operatorsNumberedDataGridView.AutoGenerateColumns = false;
            HomeOperatorCodeTextBox.MaxLength = MAX_OPERATOR_CODE_LENGTH;
            HomeOperatorCodeTextBox.TextChanged +=
                new EventHandler(HomeOperatorCodeTextBox_TextChanged);

            // Built after MaxLength is set, so the tooltip reads "Max 7 symbols".
            homeOperatorToolTip.SetToolTip(homeOperatorLabel, string.Format("Max {0} symbols", HomeOperatorCodeTextBox.MaxLength));

            // Bounds the spinner; values typed outside 60000–3600000 are limited to this range by
            // NumericUpDown.
            timeStepNumericUpDown.Minimum = 60000;
            timeStepNumericUpDown.Maximum = 3600000;
        }

        #region IConfigutationControl Members

        public override void EndEdit()
        {
            base.EndEdit();
            // Committing the grid first moves a cell still being edited into its row, so the
            // binding-source EndEdit calls below include it.
            operatorsNumberedDataGridView.EndEdit();

            // sets the data-bound values from the editing controls to the Current item
            if (_timeStepBindingSource != null)
                _timeStepBindingSource.EndEdit();

            // Each binding source stays null until SetDataBindings has run.
            if (_homeOperatorBindingSource != null)
                _homeOperatorBindingSource.EndEdit();

            if (_operatorsListBindingSource != null)
                _operatorsListBindingSource.EndEdit();
        }

        #endregion

        protected override void SetDataBindings()
        {
            base.SetDataBindings();
            // An empty DataMember binds the source to the object itself, not to a member of it.
            _timeStepBindingSource = new BindingSource(Profile.OperatorTimeStep, string.Empty);
            _homeOperatorBindingSource =
                new BindingSource(Profile.HomeOperator, string.Empty);
            // Hooked so that typed, pasted and deleted codes are all checked; ClearDataBindings
            // must detach it, or rebinding would run the check twice.
            Profile.OperatorsList.ColumnChanging +=
                new DataColumnChangeEventHandler(
                OperatorsList_ColumnChanging);
            _operatorsListBindingSource = 
                new BindingSource(
                    Profile.OperatorsList, string.Empty);
            HomeOperatorCodeTextBox.DataBindings.Add("Text",
                    _homeOperatorBindingSource, "HomeOperator");

            // Writes each keystroke to the row at once instead of waiting for validation.
            HomeOperatorCodeTextBox.DataBindings[0].DataSourceUpdateMode =
                DataSourceUpdateMode.OnPropertyChanged;

            operatorsNumberedDataGridView.DataSource =
                _operatorsListBindingSource;

            timeStepNumericUpDown.DataBindings.Add("Text",
                    _timeStepBindingSource, "TimeStep");
            timeStepNumericUpDown.DataBindings[0].DataSourceUpdateMode =
                DataSourceUpdateMode.OnPropertyChanged;
            // ColumnChanging fires only on later changes, so rows loaded earlier are marked here.
            CheckAllOperatorCodes();
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            Profile.OperatorsList.ColumnChanging -= OperatorsList_ColumnChanging;
            HomeOperatorCodeTextBox.DataBindings.Clear();
            timeStepNumericUpDown.DataBindings.Clear();
            operatorsNumberedDataGridView.DataSource = null;
        }
                
        /// <summary>
        /// A paste stops at the last grid row and never adds rows, since the designer disallows
        /// adding them.
        /// </summary>
        private void operatorsNumberedDataGridView_KeyDown(object sender,
            KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V && e.Control)
            {
                string[] clipboardLines;
                int startingRowIndex, linesToPaste, rowCount;
                DataGridView dgv = sender as DataGridView;
                string clipboardText = Clipboard.GetText();
                // Empty lines are dropped, so a trailing CRLF adds no extra line.
                clipboardLines =
                    clipboardText.Split(
                    new String[] { "\r\n" },
                    StringSplitOptions.RemoveEmptyEntries);
                // Sorting by row index makes the topmost selected cell the paste start, whatever
                // order the cells were selected in.
                List<DataGridViewTextBoxCell> selectedCells =
                    (from DataGridViewTextBoxCell c in dgv.SelectedCells
                     orderby c.RowIndex
                     select c).ToList();
                if (selectedCells.Count > 0)
                {
                    rowCount = operatorsNumberedDataGridView.Rows.Count;
                    startingRowIndex = selectedCells[0].RowIndex;
                    // Clips the paste to the rows that exist: with 10 rows, a start at row 8 and 5
                    // lines, 8+5 exceeds 10, so only 2 lines go into rows 8 and 9.
                    linesToPaste = (startingRowIndex + clipboardLines.Length <= rowCount) ?
                        clipboardLines.Length : rowCount - startingRowIndex;
                    for (int i = 0, j = startingRowIndex;
                        i < linesToPaste;
                        i++, j++)
                    {
                        // Only the first non-empty tab field is kept, so "\t123\tx" yields "123".
                        string[] values =
                            clipboardLines[i].Split(
                            new String[] { "\t" },
                            StringSplitOptions.RemoveEmptyEntries);
                        if (values.Length >= 1)
                        {
                            // "12 345 6789" becomes "123456789" and is then cut to "1234567".
                            string code = values[0].Replace(" ", string.Empty);
                            if (code.Length > MAX_OPERATOR_CODE_LENGTH)
                            {
                                code = code.Substring(0, MAX_OPERATOR_CODE_LENGTH);
                            }
                            // The cell write reaches the bound row and raises ColumnChanging, so
                            // CheckOperatorCode marks bad text.
                            operatorsNumberedDataGridView.Rows[j].Cells[0].Value = code;
                            operatorsNumberedDataGridView.UpdateRowErrorText(j);
                            operatorsNumberedDataGridView.Rows[j].Cells[0].Selected = true;
                        }
                    }
                    // Returns once the paste is handled; if no cell is selected the key falls
                    // through and nothing happens.
                    return;
                }
            }
            else if (e.KeyCode == Keys.C && e.Control)
            {
                DataGridViewSelectedCellCollection selectedCells =
                    (sender as DataGridView).SelectedCells;
                int cellCount = selectedCells.Count;
                if (cellCount > 0)
                {
                    string[] toClipboard = new string[cellCount];
                    for (int i = 0; i < cellCount; i++)
                    {
                        // Copies in SelectedCells order, which is not sorted by row as paste is.
                        toClipboard[i] = selectedCells[i].Value.ToString();
                    }
                    SetClipboardText(string.Join("\r\n", toClipboard));
                    return;
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                DataGridViewSelectedCellCollection selectedCells = 
                    (sender as DataGridView).SelectedCells;
                int cellCount = selectedCells.Count;
                for (int i = 0; i < cellCount; i++)
                {
                    // Each write goes through ColumnChanging, which clears the row's errors for
                    // "0".
                    selectedCells[i].Value = DEFAULT_OPERATOR_CODE;
                }
            }
        }

        /// <summary>
        /// Holds the last match; CheckOperatorCode overwrites it on every call.
        /// </summary>
        Match operatorCodeMatch;
        /// <summary>
        /// Finds the first run of digits; a code is accepted only when that run covers the whole
        /// string.
        /// </summary>
        private static readonly Regex
            operatorCodeRegex =
            new Regex(@"(?<operatorCode>\d+)");
        private void OperatorsList_ColumnChanging(object sender,
            DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName.Equals("Code"))
            {
                // A null value becomes empty, which CheckOperatorCode then stores as 0.
                if (e.ProposedValue == null)
                {
                    e.ProposedValue = string.Empty;
                }
                object v = e.ProposedValue;
                // A local is needed because a property cannot be passed by ref; writing it back
                // lets an empty code become 0.
                CheckOperatorCode(ref v, e.Row);
                e.ProposedValue = v;
            }
        }

        /// <summary>
        /// "123" clears row errors, "" becomes 0 and clears them, and "12a" (match "12", length 2 ≠
        /// 3) or "abc" (no match) sets row and column errors while the value is still stored.
        /// </summary>
        private void CheckOperatorCode(ref object proposedValue, DataRow row)
        {
            string stringValue = Convert.ToString(proposedValue);
            operatorCodeMatch = operatorCodeRegex.Match(stringValue);
            if ((!operatorCodeMatch.Success &&
                stringValue.Length > 0) ||
                (operatorCodeMatch.Success &&
                operatorCodeMatch.Groups["operatorCode"].Length != stringValue.Length))
            {
                row.RowError =
                    "This is not a operator code, only numbers allowed";
                row.SetColumnError("Code",
                    "Operator code cannot be " + proposedValue);
            }
            else if (stringValue.Length == 0)
            {
                proposedValue = 0;
                if (row.HasErrors)
                {
                    row.ClearErrors();
                }
            }
            else
            {
                if (row.HasErrors)
                {
                    row.ClearErrors();
                }
            }
        }

        private void CheckAllOperatorCodes()
        {
            object value;
            foreach (DataRow r in Profile.OperatorsList.Rows)
            {
                value = r["Code"];
                // The possibly replaced value is not written back to the row, so an empty stored
                // code stays empty here.
                CheckOperatorCode(ref value, r);
            }
        }

        /// <summary>
        /// Removes every non-digit. The caret moves back one place for each one removed before it,
        /// so "12a3" with the caret at 3 becomes "123" with the caret at 2.
        /// </summary>
        private void HomeOperatorCodeTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            int selStart = txtBox.SelectionStart;
            string text = txtBox.Text;
            StringBuilder numbers = new StringBuilder();
            int position = 0;
            foreach (char c in text)
            {
                if (Char.IsDigit(c))
                {
                    numbers.Append(c);
                }
                else if (position < txtBox.SelectionStart)
                {
                    selStart--;
                }
                position++;
            }
            // If this raises TextChanged again, that pass finds only digits and leaves the text
            // and caret unchanged.
            txtBox.Text = numbers.ToString();
            txtBox.SelectionStart = selStart;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns the home operator tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
