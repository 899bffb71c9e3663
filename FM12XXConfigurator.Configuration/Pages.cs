/*
 * Pages of the configuration tree built on the two panel bases: single-row table pages, a features
 * group page, and a grid page for the iButton list. ScenarioUserControl swaps the text boxes of
 * the two output scenario columns for drop-downs and checks record space on each pick.
 * IButtonListUserControl hooks the profile's IButtonList table only while it is bound,
 * upper-casing and validating each ID as it is set.
 */
namespace FM12XXConfigurator.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using FM12XXConfigurator.Common;
    using FM12XXConfigurator.Configuration.Extensions;

    /// <summary>
    /// System settings and the global settings; the LiPo scenario only where the hardware has it.
    /// </summary>
    public class SystemUserControl : TableRowPanel
    {
        public SystemUserControl()
            : base("System", "System", "SleepTMO", "DismissTS", "Gnss", "LiPoScenario")
        {
        }

        public override void SetHardwreRevision(HardwareRevision hardwareRevision)
        {
            // TableBox finds the box by the name TableRowPanel gave it, the table name plus
            // "GroupBox". Hiding the box hides its editors, but they stay bound.
            TableBox("LiPoScenario").Visible = hardwareRevision.LiPoScenario;
        }
    }

    public class RecordUserControl : TableRowPanel
    {
        public RecordUserControl()
            : base("Records", "Record")
        {
        }
    }

    public class GsmControl : TableRowPanel
    {
        public GsmControl()
            : base("GSM", "Gsm")
        {
        }
    }

    public class GprsUserControl : TableRowPanel
    {
        public GprsUserControl()
            : base("GPRS", "GPRS")
        {
        }
    }

    /// <summary>
    /// The output scenarios are lists, checked against the space left in a record.
    /// </summary>
    public class ScenarioUserControl : TableRowPanel
    {
        /// <summary>
        /// The keys are shown and the byte values are stored; the box is bound by SelectedValue, so
        /// only a column value of 0, 1 or 2 shows a selection.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] outScenarios =
            {
                new KeyValuePair<string, byte>("0", 0),
                new KeyValuePair<string, byte>("1", 1),
                new KeyValuePair<string, byte>("2", 2),
            };

        public ScenarioUserControl()
            : base("FEATURES: Scenarios", "Scenarios")
        {
        }

        protected override Control CreateEditor(DataColumn column)
        {
            // Every other column keeps the base text box.
            if (column.ColumnName != "Out1scenario" && column.ColumnName != "Out2scenario")
            {
                return base.CreateEditor(column);
            }

            // DropDownList stops typing, so only the three listed values can be chosen.
            var comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            comboBox.Initialize(outScenarios);
            comboBox.SelectedIndexChanged += outScenarioComboBox_SelectedIndexChanged;
            return comboBox;
        }

        private void outScenarioComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Committed first, so the count sees the new scenario.
            if (Profile != null)
            {
                EndEdit();
                // The changed combo box is passed on so the check can refer to the control that
                // caused it.
                BytesAvailable.CheckBytesAvailable(Profile, (Control)sender);
            }
        }
    }

    public class FeaturesControl : GroupPanel
    {
        public FeaturesControl()
            : base("FEATURES", "Scenarios, Trip, Geofencing, iButton List")
        {
        }
    }

    /// <summary>
    /// The iButton list; an ID is 16 hex digits, kept in capitals as the device sends them.
    /// </summary>
    public class IButtonListUserControl : TableGridPanel
    {
        public IButtonListUserControl()
            : base("FEATURES: iButton List", "IButtonList", null)
        {
        }

        protected override void SetDataBindings()
        {
            // Hooked before the base binds and unhooked after the base clears, so the handler is
            // attached once per binding and only while this page shows the profile.
            Profile.IButtonList.ColumnChanging += IButtonList_ColumnChanging;
            base.SetDataBindings();
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            Profile.IButtonList.ColumnChanging -= IButtonList_ColumnChanging;
        }

        private static void IButtonList_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "IButtonId")
            {
                // Convert.ToString turns null or DBNull into an empty string, which then fails the
                // length test. For example, "0a1b2c3d4e5f6071" is stored as "0A1B2C3D4E5F6071".
                string id = Convert.ToString(e.ProposedValue).ToUpperInvariant();
                e.ProposedValue = id;
                if (id.Length == 16 && HexConverter.IsHex(id))
                {
                    // ClearErrors removes every error on the row, not only this column's.
                    e.Row.ClearErrors();
                }
                else
                {
                    // The value is still stored; the error only marks the row in the grid.
                    e.Row.SetColumnError(e.Column, "An iButton ID is 16 hex digits");
                }
            }
        }
    }
}
