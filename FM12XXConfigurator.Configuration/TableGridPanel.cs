namespace FM12XXConfigurator.Configuration
{
    using System.Data;
    using System.Windows.Forms;
    using FM12XXConfigurator.Configuration.ControlsEx;

    /// <summary>
    /// A page showing the rows of a table that pass a filter in a grid, key columns hidden, with no
    /// adding or deleting of rows.
    /// </summary>
    public class TableGridPanel : ConfigurationPanelUserControl
    {
        private readonly string _filter;
        private string _table;
        private BindingSource _bindingSource;
        protected readonly NumberedDataGridView grid = new NumberedDataGridView();

        public TableGridPanel(string title, string table, string filter)
        {
            _table = table;
            _filter = filter;
            mainGroupBox.Text = title;
            grid.Name = "grid";
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.DataBindingComplete += grid_DataBindingComplete;
            mainGroupBox.Controls.Add(grid);
        }

        /// <summary>
        /// The table shown; setting it commits the edits and shows that table of the profile.
        /// </summary>
        protected string Table
        {
            get { return _table; }
            set
            {
                EndEdit();
                ClearDataBindings();
                _table = value;
                if (Profile != null)
                {
                    SetDataBindings();
                }
            }
        }

        public override void EndEdit()
        {
            base.EndEdit();
            grid.EndEdit();
            if (_bindingSource != null)
            {
                _bindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();
            // A view of its own, since a filter set on the table's default view would filter every
            // page bound to the table.
            _bindingSource = new BindingSource(new DataView(Profile.Tables[_table]), string.Empty);
            _bindingSource.Filter = _filter;
            grid.DataSource = _bindingSource;
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            grid.DataSource = null;
            _bindingSource = null;
        }

        private void grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataColumn column in Profile.Tables[_table].PrimaryKey)
            {
                if (grid.Columns.Contains(column.ColumnName))
                {
                    grid.Columns[column.ColumnName].Visible = false;
                }
            }
        }
    }
}
