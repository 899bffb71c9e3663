/*
 * Builds the editors once at construction from the schema of a new Profile, then binds them each
 * time a profile is set, each table through its own BindingSource. The layout is a flow panel of
 * group boxes, each holding a two-column TableLayoutPanel of label and editor pairs. Editors are
 * found later by the names given here. ClearDataBindings must come before the next
 * SetDataBindings, because sources pile up in a list until it is cleared.
 */
namespace FM12XXConfigurator.Configuration
{
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using FM12XXConfigurator.Common;

    /// <summary>
    /// A page of single-row tables: a box per table with a label and an editor, named after the
    /// column, for each column but ProfileId, bound to the table's row.
    /// </summary>
    public class TableRowPanel : ConfigurationPanelUserControl
    {
        /// <summary>
        /// Kept in constructor order; both binding methods walk the tables in this order.
        /// </summary>
        private readonly string[] _tables;
        private readonly List<BindingSource> _bindingSources = new List<BindingSource>();
        /// <summary>
        /// Top-down with no wrapping and AutoScroll, so the boxes stack in one column and the page
        /// scrolls when they overflow.
        /// </summary>
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };

        public TableRowPanel(string title, params string[] tables)
        {
            _tables = tables;
            mainGroupBox.Text = title;
            mainGroupBox.Controls.Add(_panel);
            // The schema is used only for its column names and is disposed once the editors exist.
            using (var schema = new Profile())
            {
                foreach (string table in tables)
                {
                    // With two columns, each label then its editor fill one row, in the order they
                    // are added.
                    var layout = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Location = new System.Drawing.Point(6, 19) };
                    foreach (DataColumn column in schema.Tables[table].Columns)
                    {
                        if (column.ColumnName != "ProfileId")
                        {
                            layout.Controls.Add(new Label { Text = column.ColumnName, AutoSize = true, Anchor = AnchorStyles.Left });
                            // This virtual call runs before a derived constructor's body, so an
                            // override may use only static data or field initializers.
                            Control editor = CreateEditor(column);
                            // The name doubles as the data member in SetDataBindings, so it must
                            // equal the column name.
                            editor.Name = column.ColumnName;
                            layout.Controls.Add(editor);
                        }
                    }

                    var box = new GroupBox { Name = table + "GroupBox", Text = table, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    box.Controls.Add(layout);
                    _panel.Controls.Add(box);
                }
            }
        }

        /// <summary>
        /// A text box, or what a page offers instead; a ComboBox is bound by its SelectedValue.
        /// </summary>
        protected virtual Control CreateEditor(DataColumn column)
        {
            return new TextBox { Width = 250 };
        }

        /// <summary>
        /// The box holding a table's editors.
        /// </summary>
        protected Control TableBox(string table)
        {
            // The string indexer returns null for a table not given to the constructor.
            return _panel.Controls[table + "GroupBox"];
        }

        public override void EndEdit()
        {
            base.EndEdit();
            foreach (BindingSource source in _bindingSources)
            {
                // Commits the pending edit of each table's row so typed values reach the profile.
                source.EndEdit();
            }
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();
            foreach (string table in _tables)
            {
                // The source sits at position 0, the table's single row, so each editor shows that
                // row.
                var source = new BindingSource(Profile.Tables[table], string.Empty);
                _bindingSources.Add(source);
                // Controls[0] is the TableLayoutPanel, the box's only child; the labels are
                // skipped below.
                foreach (Control editor in TableBox(table).Controls[0].Controls)
                {
                    if (!(editor is Label))
                    {
                        // Formatting converts text to the column type, and OnPropertyChanged
                        // writes on each change rather than when focus leaves; for example, typing
                        // "12" into an integer column stores 12.
                        editor.DataBindings.Add(editor is ComboBox ? "SelectedValue" : "Text", source, editor.Name, true, DataSourceUpdateMode.OnPropertyChanged);
                    }
                }
            }
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            foreach (string table in _tables)
            {
                foreach (Control editor in TableBox(table).Controls[0].Controls)
                {
                    editor.DataBindings.Clear();
                }
            }

            // Dropping the sources lets the next SetDataBindings start from an empty list.
            _bindingSources.Clear();
        }
    }
}
