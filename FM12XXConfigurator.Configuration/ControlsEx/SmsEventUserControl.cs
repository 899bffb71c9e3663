/*
 * Binds three controls to one SmsEvent row of a profile through a private BindingSource whose
 * position picks the row. SetDataBindings makes the source, moves it to the given position and
 * binds each control. ClearDataBindings removes the bindings and the source. While no source
 * exists, setting Position only records the value and EndEdit does nothing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FM12XXConfigurator.Common;
using FM12XXConfigurator.Configuration.Extensions;
using FM12XXConfigurator.Configuration.Properties;

namespace FM12XXConfigurator.Configuration.ControlsEx
{
    /// <summary>
    /// Edits one SmsEvent row, picked by its absolute position: whether an SMS is sent, to which of
    /// the 10 SMS event numbers, and its text.
    /// </summary>
    public class SmsEventUserControl : UserControl
    {
        /// <summary>
        /// Each pair is the text shown and the byte written to the Enable column, so Disable stores
        /// 0 and Enable stores 1.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] smsStatus =
            {
                new KeyValuePair<string, byte>(Resources.Disable, 0),
                new KeyValuePair<string, byte>(Resources.Enable, 1),
            };

        /// <summary>
        /// The device keeps one digit for the number index: numbers 1 to 10 are indexes 0 to 9.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] numberIndexes =
            Enumerable.Range(0, 10).Select(i => new KeyValuePair<string, byte>((i + 1).ToString(), (byte)i)).ToArray();

        /// <summary>
        /// Null until SetDataBindings runs and again after ClearDataBindings; Position and EndEdit
        /// check for this.
        /// </summary>
        private BindingSource _bindingSource;
        private int _position;
        private ComboBox enableComboBox = new ComboBox { Name = "enableComboBox" };
        private ComboBox numberIndexComboBox = new ComboBox { Name = "numberIndexComboBox" };
        private TextBox textTextBox = new TextBox { Name = "textTextBox" };

        public SmsEventUserControl()
        {
            var groupBox = new GroupBox { Text = "SMS", Dock = DockStyle.Fill };
            var layout = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Fill };
            layout.Controls.Add(new Label { Text = "Send SMS", AutoSize = true });
            layout.Controls.Add(enableComboBox);
            layout.Controls.Add(new Label { Text = "SMS event number", AutoSize = true });
            layout.Controls.Add(numberIndexComboBox);
            layout.Controls.Add(new Label { Text = "SMS text", AutoSize = true });
            layout.Controls.Add(textTextBox);
            groupBox.Controls.Add(layout);
            Controls.Add(groupBox);

            enableComboBox.Initialize(smsStatus);
            numberIndexComboBox.Initialize(numberIndexes);
            // DropDownList lets the user pick only listed entries, so typed text can't be written
            // to Enable or NumberIndex.
            enableComboBox.DropDownStyle = numberIndexComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // Limits what the user can type to 90 characters; text set on the box through the
            // binding is not cut.
            textTextBox.MaxLength = 90;
            textTextBox.Width = 300;
        }

        /// <summary>
        /// The profile last bound.
        /// </summary>
        public Profile Profile { get; set; }

        /// <summary>
        /// The absolute position of the SmsEvent row shown.
        /// </summary>
        public int Position
        {
            get { return _position; }
            set
            {
                _position = value;
                if (_bindingSource != null)
                {
                    // Moving the source changes which row all three bindings show and edit; for
                    // example, Position 3 shows the fourth SmsEvent row.
                    _bindingSource.Position = value;
                }
            }
        }

        public void SetDataBindings(Profile profile, int position)
        {
            Profile = profile;
            _bindingSource = new BindingSource(profile.SmsEvent, string.Empty);
            // Set after the source exists so the setter moves it, and the bindings added next
            // start on that row.
            Position = position;

            // OnPropertyChanged writes each change to the row at once, not when the control loses
            // focus.
            enableComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Enable", false, DataSourceUpdateMode.OnPropertyChanged);
            numberIndexComboBox.DataBindings.Add("SelectedValue", _bindingSource, "NumberIndex", false, DataSourceUpdateMode.OnPropertyChanged);
            textTextBox.DataBindings.Add("Text", _bindingSource, "Text", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        public void ClearDataBindings()
        {
            enableComboBox.DataBindings.Clear();
            numberIndexComboBox.DataBindings.Clear();
            textTextBox.DataBindings.Clear();
            // Without this, a later Position set would still move the old source.
            _bindingSource = null;
        }

        public void EndEdit()
        {
            if (_bindingSource != null)
            {
                // Commits the current row's pending edit so the bound values reach the profile's
                // SmsEvent table.
                _bindingSource.EndEdit();
            }
        }
    }
}
