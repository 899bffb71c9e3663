/*
 * Data acquisition pages: a group page naming the three network modes, and one grid page per mode
 * that shows only the sModes rows whose ModeId falls in that mode's pair. A button column on each
 * grid opens WeekTimeForm with the row's SmsWeekTime string. The edited string is written back
 * only when the dialog returns OK.
 */
namespace FM12XXConfigurator.Configuration.DataAcquisitionControls
{
    using System.Data;
    using System.Windows.Forms;
    using FM12XXConfigurator.Configuration.Properties;

    public class DataAcuisitionModesControl : GroupPanel
    {
        public DataAcuisitionModesControl()
            : base("DATA ACQUISITION MODES", "Home, Roaming, Unknown")
        {
        }
    }

    /// <summary>
    /// The two sModes rows of a network mode, stopped then moving; a button opens the week time of
    /// a row.
    /// </summary>
    public class ModesPanel : TableGridPanel
    {
        /// <summary>
        /// Kept as a field so the click handler can tell this column from the bound columns by
        /// reference.
        /// </summary>
        private readonly DataGridViewButtonColumn weekTimeColumn = new DataGridViewButtonColumn { HeaderText = "SMS week time", Text = "...", UseColumnTextForButtonValue = true };

        public ModesPanel(string title, string filter)
            : base(title, "sModes", filter)
        {
            grid.Columns.Add(weekTimeColumn);
            grid.CellContentClick += grid_CellContentClick;
        }

        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which has no bound item, so header clicks are
            // ignored.
            if (e.RowIndex >= 0 && grid.Columns[e.ColumnIndex] == weekTimeColumn)
            {
                var row = (DataRowView)grid.Rows[e.RowIndex].DataBoundItem;
                using (var weekTimeForm = new WeekTimeForm((string)row["SmsWeekTime"], Resources.SmsWeekTimeSettings))
                {
                    if (weekTimeForm.ShowDialog() == DialogResult.OK)
                    {
                        // Writing through the DataRowView changes the row of the profile's sModes
                        // table, so the new string is part of the profile.
                        row["SmsWeekTime"] = weekTimeForm.WeekTimeString;
                    }
                }
            }
        }
    }

    public class HomeUserControl : ModesPanel
    {
        /// <summary>
        /// ModeId 0 and 1 are the two Home rows; Roaming uses 2 and 3, and Unknown uses 4 and 5.
        /// </summary>
        public HomeUserControl()
            : base("DATA ACQUISITION MODES: Home", "ModeId IN (0,1)")
        {
        }
    }

    public class RoamingUserControl : ModesPanel
    {
        public RoamingUserControl()
            : base("DATA ACQUISITION MODES: Roaming", "ModeId IN (2,3)")
        {
        }
    }

    public class UnknowUserControl : ModesPanel
    {
        public UnknowUserControl()
            : base("DATA ACQUISITION MODES: Unknown", "ModeId IN (4,5)")
        {
        }
    }
}
