/*
 * A dialog that splits the week-time string, builds a WeekTime from the day byte and the 18 slot
 * bytes, and keeps the remaining values as text. Day check boxes and a grid bound to WeekTime's
 * time table edit it. WeekTimeString commits both and rejoins the values. Read it after OK and
 * before disposal, because Dispose disposes the WeekTime.
 */
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Configuration
{
    /// <summary>
    /// Edits a week-time string: 20 comma-separated bytes, the week days (bit 0 Monday ... bit 6
    /// Sunday), 18 bytes of the 144 ten-minute slots of a day, and a last value that is kept.
    /// </summary>
    public class WeekTimeForm : Form
    {
        private readonly WeekTime _weekTime;
        private readonly string[] _tail;
        private readonly CheckBox[] _dayCheckBoxes = new CheckBox[7];
        private readonly DataGridView _timeGrid = new DataGridView();

        public WeekTimeForm(string weekTime, string caption)
        {
            // A value that is not an integer from 0 to 255 makes byte.Parse throw here, before the
            // form is built.
            string[] values = weekTime.Split(',');
            _weekTime = new WeekTime(byte.Parse(values[0], CultureInfo.InvariantCulture),
                values.Skip(1).Take(18).Select(v => byte.Parse(v, CultureInfo.InvariantCulture)).ToArray());
            // Everything after the 19th value, however many there are, is written back unchanged.
            _tail = values.Skip(19).ToArray();

            Text = caption;
            Size = new System.Drawing.Size(320, 520);
            var days = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 60 };
            for (int i = 0; i < 7; i++)
            {
                // AbbreviatedDayNames starts with Sunday, so (i + 1) % 7 labels i = 0 "Mon" and i
                // = 6 "Sun", matching bit 0 Monday.
                _dayCheckBoxes[i] = new CheckBox
                    {
                        Text = DateTimeFormatInfo.InvariantInfo.AbbreviatedDayNames[(i + 1) % 7],
                        Checked = _weekTime.WeekDays[i],
                        AutoSize = true
                    };
                days.Controls.Add(_dayCheckBoxes[i]);
            }

            _timeGrid.Dock = DockStyle.Fill;
            _timeGrid.AllowUserToAddRows = false;
            _timeGrid.AllowUserToDeleteRows = false;
            // Grid edits go straight into WeekTime's table; there is no copy to write back.
            _timeGrid.DataSource = _weekTime.TimeDataTable;

            var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 35 };
            buttons.Controls.Add(okButton);
            buttons.Controls.Add(cancelButton);
            // Enter and Escape close the dialog with OK and Cancel.
            AcceptButton = okButton;
            CancelButton = cancelButton;

            // The fill grid is added first, so the top and bottom panels are docked first and the
            // grid takes the space left.
            Controls.Add(_timeGrid);
            Controls.Add(days);
            Controls.Add(buttons);
        }

        /// <summary>
        /// The edited week time, in the form the constructor took.
        /// </summary>
        public string WeekTimeString
        {
            get
            {
                // Commits a cell still being edited so its change is counted.
                _timeGrid.EndEdit();
                for (int i = 0; i < 7; i++)
                {
                    // The check boxes are read only here, so day changes take effect when the
                    // string is read.
                    _weekTime.SetWeekDay(i, _dayCheckBoxes[i].Checked);
                }

                // With all seven days checked, the first value is 127 (bits 0 to 6: 1 + 2 + ... +
                // 64).
                return string.Join(",", new[] { _weekTime.WeekDaysByte.ToString(CultureInfo.InvariantCulture) }
                    .Concat(_weekTime.TimeBytes.Select(b => b.ToString(CultureInfo.InvariantCulture)))
                    .Concat(_tail));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The WeekTime is disposed with the form, so WeekTimeString must be read before
                // this runs.
                _weekTime.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
