// Stand-in for the outside Produmex touch-screen grid.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Produmex.Foundation.WinGui.TouchScreen
{
    /// <summary>
    /// A grid for touch screens. It keeps the data's columns; with a ControlRowRenderer each row is
    /// drawn by a new control of the renderer's type (its labels' texts over the row), and a row
    /// whose control is an active IRenderControl gets the active colours.
    /// </summary>
    public class DataGrid : Produmex.Foundation.WinGui.DataGrid
    {
        private readonly Produmex.Foundation.WinGui.DataGridView m_grid = new Produmex.Foundation.WinGui.DataGridView();

        public DataGrid()
        {
            m_grid.Dock = DockStyle.Fill;
            m_grid.ReadOnly = true;
            m_grid.AllowUserToAddRows = false;
            m_grid.AllowUserToDeleteRows = false;
            m_grid.AllowUserToResizeRows = false;
            m_grid.RowHeadersVisible = false;
            m_grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            m_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            m_grid.CellClick += OnCellClick;
            m_grid.SelectionChanged += (sender, e) => OnSelectionChanged(sender, e);
            m_grid.CellPainting += OnCellPainting;
            m_grid.RowPostPaint += OnRowPostPaint;
            Controls.Add(m_grid);
        }

        public event EventHandler<DataGridRowClickedEventArgs> SelectionChangedClick;

        protected override Produmex.Foundation.WinGui.DataGridView DataGridViewInternal
        {
            get { return m_grid; }
        }

        public Produmex.Foundation.WinGui.DataGridView DataGridView
        {
            get { return m_grid; }
        }

        public DataGridControlRowRenderer ControlRowRenderer { get; set; }

        public int RowHeight
        {
            get { return m_grid.RowTemplate.Height; }
            set { m_grid.RowTemplate.Height = value; }
        }

        public bool MultiSelect
        {
            get { return m_grid.MultiSelect; }
            set { m_grid.MultiSelect = value; }
        }

        public Color ActiveBackGroundColor
        {
            get { return m_grid.ActiveBackgroundColor; }
            set { m_grid.ActiveBackgroundColor = value; }
        }

        public Color ActiveAlternateBackGroundColor
        {
            get { return m_grid.ActiveAlternateBackgroundColor; }
            set { m_grid.ActiveAlternateBackgroundColor = value; }
        }

        public DataGridViewHeaderBorderStyle ColumnHeadersBorderStyle
        {
            get { return m_grid.ColumnHeadersBorderStyle; }
            set { m_grid.ColumnHeadersBorderStyle = value; }
        }

        public int ColumnHeadersHeight
        {
            get { return m_grid.ColumnHeadersHeight; }
            set { m_grid.ColumnHeadersHeight = value; }
        }

        public bool ColumnHeadersVisible
        {
            get { return m_grid.ColumnHeadersVisible; }
            set { m_grid.ColumnHeadersVisible = value; }
        }

        /// <summary>
        /// Lets the host page the grid with hardware keys; true when the key was used.
        /// </summary>
        public bool ProcessKey(Keys keyData)
        {
            Message m = new Message();
            return ProcessCmdKey(ref m, keyData);
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && SelectionChangedClick != null)
            {
                SelectionChangedClick(this, new DataGridRowClickedEventArgs(e.RowIndex));
            }
        }

        /// <summary>
        /// With a renderer the cells keep their background and borders but not their values.
        /// </summary>
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (ControlRowRenderer != null && e.RowIndex >= 0)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.SelectionBackground);
                e.Handled = true;
            }
        }

        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (ControlRowRenderer == null)
            {
                return;
            }
            DataGridViewRow row = m_grid.Rows[e.RowIndex];
            using (Control visual = ControlRowRenderer.CreateControl(row.DataBoundItem))
            {
                IRenderControl render = visual as IRenderControl;
                if (render != null && render.IsActive())
                {
                    Color active = e.RowIndex % 2 == 0 ? m_grid.ActiveBackgroundColor : m_grid.ActiveAlternateBackgroundColor;
                    if (row.DefaultCellStyle.BackColor != active)
                    {
                        row.DefaultCellStyle.BackColor = active;
                        row.DefaultCellStyle.SelectionBackColor = active;
                    }
                }
                Rectangle bounds = new Rectangle(e.RowBounds.X, e.RowBounds.Y, m_grid.ClientSize.Width, e.RowBounds.Height);
                visual.Size = bounds.Size;
                Region clip = e.Graphics.Clip;
                e.Graphics.SetClip(bounds);
                // The row control's labels are drawn over the row, bottom of the z-order first.
                for (int i = visual.Controls.Count - 1; i >= 0; i--)
                {
                    Label label = visual.Controls[i] as Label;
                    if (label != null)
                    {
                        Rectangle area = label.Bounds;
                        area.Offset(bounds.Location);
                        TextRenderer.DrawText(e.Graphics, label.Text, label.Font, area, label.ForeColor, Flags(label.TextAlign));
                    }
                }
                e.Graphics.Clip = clip;
            }
        }

        private static TextFormatFlags Flags(ContentAlignment align)
        {
            TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix;
            if ((align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
            {
                flags |= TextFormatFlags.HorizontalCenter;
            }
            else if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
            {
                flags |= TextFormatFlags.Right;
            }
            if ((align & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
            {
                flags |= TextFormatFlags.VerticalCenter;
            }
            else if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
            {
                flags |= TextFormatFlags.Bottom;
            }
            return flags;
        }
    }
}
