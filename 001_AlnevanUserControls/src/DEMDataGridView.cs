/*
 * Wraps a read-only grid beside a column of Up and Down buttons that scroll it, either one row at
 * a time or a page at a time depending on UsePageScrollingOnButtonUpDown. Each scroll click, data
 * binding completion and current cell change ends in EnableButtons, which works out from the
 * grid's scroll position whether each button can still move. Selection changes on the inner grid
 * are passed on to the base class, which reaches the inner grid through DataGridViewInternal.
 */
using System;
using System.Windows.Forms;
using Produmex.Foundation.WinGui;
using Alnevan.UserControls.Properties;

namespace Alnevan.UserControls
{
    /// <summary>
    /// Class for displaying the data grid.
    /// </summary>
    public partial class DEMDataGridView : Produmex.Foundation.WinGui.DataGrid
    {
        /// <inheritdoc />
        protected override Produmex.Foundation.WinGui.DataGridView DataGridViewInternal
        {
            get
            {
                // m_dataGridView is only created in InitializeComponent, so this returns null
                // until the constructor has run it.
                return this.m_dataGridView;
            }
        }

        public int RowHeight
        {
            get
            {
                if (DataGridViewInternal != null)
                {
                    return this.DataGridViewInternal.RowTemplate.Height;
                }

                // -1 signals that no inner grid exists yet; the setter likewise drops the value in
                // that case.
                return -1;
            }
            set
            {
                if (DataGridViewInternal != null)
                {
                    // RowTemplate shapes rows the grid creates from now on, so rows that already
                    // exist keep their height.
                    this.DataGridViewInternal.RowTemplate.Height = value;
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DEMDataGridView"/> class.
        /// </summary>
        public DEMDataGridView()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so it replaces the Font scaling mode set there,
            // leaving the control's sizes unscaled.
            AutoScaleMode = AutoScaleMode.None;
        }
        
        private void m_dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //Needed because all the cells had to be marked as not formatted by default.
            //Without this method, the datetime columns were not even displayed, just empty space instead.
            //Enforcing string formatting.
            if (this.m_dataGridView.Columns[e.ColumnIndex].Name == "ValidFor")
            {
                // Convert.ToString gives the value's text form and turns a null value into an
                // empty string.
                e.Value = Convert.ToString(e.Value);
            }

            e.FormattingApplied = false;
        }

        private void m_btnUp_Click(object sender, EventArgs e)
        {
            if (UsePageScrollingOnButtonUpDown == true)
            {
                // Moves back by the number of fully displayed rows, clamped at zero: first row 10
                // with 8 rows shown gives 2, first row 5 gives 0.
                int newIndex = Math.Max(0, this.m_dataGridView.FirstDisplayedScrollingRowIndex - this.m_dataGridView.DisplayedRowCount(false));
                if (newIndex >= 0 && this.m_dataGridView.RowCount > 0)
                {
                    this.m_dataGridView.FirstDisplayedScrollingRowIndex = newIndex;
                }
            }
            else if (this.m_dataGridView.FirstDisplayedScrollingRowIndex > 0)
            {
                this.m_dataGridView.FirstDisplayedScrollingRowIndex -= 1;
            }
  
            EnableButtons();
        }

        private void m_btnDown_Click(object sender, EventArgs e)
        {
            if (UsePageScrollingOnButtonUpDown == true)
            {
                // Moves forward one page but not past the last row: with 30 rows and 8 shown,
                // first row 20 gives 28 and first row 25 gives 29. On an empty grid RowCount - 1
                // is -1, and the check below skips the assignment.
                int newIndex = Math.Min(this.m_dataGridView.RowCount - 1, this.m_dataGridView.FirstDisplayedScrollingRowIndex + this.m_dataGridView.DisplayedRowCount(false));
                if (newIndex >= 0 && this.m_dataGridView.RowCount > 0)
                {
                    this.m_dataGridView.FirstDisplayedScrollingRowIndex = newIndex;
                }
            }
            else if (this.m_dataGridView.FirstDisplayedScrollingRowIndex < (this.m_dataGridView.Rows.Count - 1))
            {
                this.m_dataGridView.FirstDisplayedScrollingRowIndex += 1;
            }

            EnableButtons();
        }

        //get access to the ProcessCmdKey methods - for special keys intercept
        public bool ProcessKey(Keys keyData)
        {
            Message m = new Message();
            // ProcessCmdKey receives a default Message, so keyData alone decides how the key is
            // handled.
            return ProcessCmdKey(ref m, keyData);
        }

        private void m_dataGridView_SelectionChanged(object sender, EventArgs e)
        {
            OnSelectionChanged(sender, e);
        }

        private void m_dataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            EnableButtons();
        }

        private void m_dataGridView_CurrentCellChanged(object sender, EventArgs e)
        {
            EnableButtons();
        }

        /// <summary>
        /// Enables or disables the "Up" and "Down" button, depending of the scroll position within data grid.
        /// </summary>
        private void EnableButtons()
        {
            // With zero or one row there is nothing to scroll, so both buttons are disabled;
            // returning here also keeps Rows[0] below from being read on an empty grid.
            if (this.m_dataGridView.RowCount <= 1)
            {
                m_btnDown.Enabled = false;
                m_btnUp.Enabled = false;
                return;
            }

            if (this.m_dataGridView.Rows[0].Displayed == true)
            {
                m_btnUp.Enabled = false;
            }
            else
            {
                m_btnUp.Enabled = true;
            }

            // DisplayedRowCount(false) counts only fully visible rows, so a partly visible last
            // row keeps Down enabled: with 20 rows, first row 12 and 8 full rows, 12 + 8 >= 20
            // disables it.
            if (this.m_dataGridView.Rows[this.m_dataGridView.RowCount - 1].Displayed == true && this.m_dataGridView.FirstDisplayedScrollingRowIndex + this.m_dataGridView.DisplayedRowCount(false) >= this.m_dataGridView.Rows.Count)
            {
                m_btnDown.Enabled = false;
            }
            else
            {
                m_btnDown.Enabled = true;
            }
        }
    }
}
