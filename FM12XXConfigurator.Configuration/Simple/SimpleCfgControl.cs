namespace FM12XXConfigurator.Configuration.Simple
{
    using System.Data;
    using System.Windows.Forms;
    using FM12XXConfigurator.Common;

    /// <summary>
    /// One page that shows and edits any table of the profile, picked from a list. It registers
    /// itself with the page manager, which then gives it the profile after the other pages.
    /// </summary>
    public class SimpleCfgControl : TableGridPanel
    {
        private readonly ComboBox tableComboBox = new ComboBox { Name = "tableComboBox", Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };

        public SimpleCfgControl()
            : base("Profile tables", "Profile", null)
        {
            using (var schema = new Profile())
            {
                foreach (DataTable table in schema.Tables)
                {
                    tableComboBox.Items.Add(table.TableName);
                }
            }

            tableComboBox.SelectedItem = Table;
            tableComboBox.SelectedIndexChanged += (sender, e) => Table = (string)tableComboBox.SelectedItem;
            mainGroupBox.Controls.Add(tableComboBox);
            ConfigControlManager.Instance.SetSimpleCfgControl(this);
        }
    }
}
