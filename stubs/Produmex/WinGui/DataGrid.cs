// Stand-in for the outside Produmex grid base class.
using System;
using System.Windows.Forms;

namespace Produmex.Foundation.WinGui
{
    /// <summary>
    /// A user control wrapping a grid view given by the derived class. It binds the data, passes
    /// the grid's selection on, and pages the grid with the paging keys.
    /// </summary>
    public abstract class DataGrid : UserControl
    {
        /// <summary>
        /// The grid view shown by the control.
        /// </summary>
        protected abstract DataGridView DataGridViewInternal { get; }

        /// <summary>
        /// Whether the Up and Down buttons move a whole page rather than one row.
        /// </summary>
        public bool UsePageScrollingOnButtonUpDown { get; set; }

        public event EventHandler SelectionChanged;

        protected override System.Drawing.Size DefaultSize
        {
            get { return new System.Drawing.Size(640, 480); }
        }

        public object DataSource
        {
            get { return DataGridViewInternal.DataSource; }
            set { DataGridViewInternal.DataSource = value; }
        }

        protected virtual void OnSelectionChanged(object sender, EventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(sender, e);
            }
        }

        /// <summary>
        /// Page Up and Page Down scroll the grid by the rows in view; other keys go to the base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            DataGridView grid = DataGridViewInternal;
            if ((keyData == Keys.PageUp || keyData == Keys.PageDown) && grid != null && grid.RowCount > 0)
            {
                int step = Math.Max(1, grid.DisplayedRowCount(false));
                int first = grid.FirstDisplayedScrollingRowIndex + (keyData == Keys.PageUp ? -step : step);
                grid.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(grid.RowCount - 1, first));
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
