using System.Collections.Generic;
using System.Windows.Forms;

namespace FM12XXConfigurator.Configuration.Extensions
{
    public static class ComboBoxExtensions
    {
        /// <summary>
        /// Shows the keys of the items and makes SelectedValue the byte beside each key.
        /// </summary>
        public static void Initialize(this ComboBox comboBox, KeyValuePair<string, byte>[] items)
        {
            comboBox.DisplayMember = "Key";
            comboBox.ValueMember = "Value";
            comboBox.DataSource = items;
        }
    }
}
