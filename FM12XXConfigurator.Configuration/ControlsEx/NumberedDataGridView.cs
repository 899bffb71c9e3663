/*
 * Draws a 1-based row number in each row header after the row paints, widening the headers when
 * the number would not fit.
 */
using System.Windows.Forms;
using System.Drawing;

namespace FM12XXConfigurator.Configuration.ControlsEx
{
    public class NumberedDataGridView : DataGridView
    {

        public NumberedDataGridView()
        {
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            // Numbers are padded with zeros to the digit count of RowCount, so with 120 rows, row
            // 7 shows "007".
            string row = (e.RowIndex + 1).ToString();
            while (row.Length < RowCount.ToString().Length) row = "0" + row;
            SizeF size = e.Graphics.MeasureString(row, Font);
            // The header width only grows here and is never reduced.
            if (RowHeadersWidth < (int)(size.Width + 35)) RowHeadersWidth = (int)(size.Width + 35);
            Brush brush = SystemBrushes.ControlText;
            // The text is drawn 15 pixels from the row's left edge and centred vertically.
            PointF location = new PointF(e.RowBounds.X + 15,
                e.RowBounds.Location.Y + (e.RowBounds.Height - size.Height) / 2);
            e.Graphics.DrawString(row, this.Font, brush, location);
            base.OnRowPostPaint(e);
        }
    }
}
