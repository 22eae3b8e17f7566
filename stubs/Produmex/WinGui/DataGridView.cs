// Stand-in for the outside Produmex grid view.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Produmex.Foundation.WinGui
{
    /// <summary>
    /// The inner grid of a DataGrid.
    /// Mono's grid stores FirstDisplayedScrollingRowIndex without scrolling and marks rows
    /// Displayed only when it paints; this grid scrolls for real through Mono's own vertical scroll
    /// handler and paints at once, so the rows in view are known as soon as it moves.
    /// </summary>
    public class DataGridView : System.Windows.Forms.DataGridView
    {
        private static readonly FieldInfo s_monoFirstRow = typeof(System.Windows.Forms.DataGridView).GetField("first_row_index", BindingFlags.NonPublic | BindingFlags.Instance);
        private static readonly MethodInfo s_monoVerticalScroll = typeof(System.Windows.Forms.DataGridView).GetMethod("OnVScrollBarScroll", BindingFlags.NonPublic | BindingFlags.Instance);

        public Color ActiveBackgroundColor { get; set; }

        public Color ActiveAlternateBackgroundColor { get; set; }

        public new int FirstDisplayedScrollingRowIndex
        {
            get
            {
                return s_monoFirstRow != null && RowCount > 0 ? (int)s_monoFirstRow.GetValue(this) : base.FirstDisplayedScrollingRowIndex;
            }
            set
            {
                base.FirstDisplayedScrollingRowIndex = value;
                if (s_monoVerticalScroll != null)
                {
                    int offset = 0;
                    for (int i = 0; i < value && i < RowCount; i++)
                    {
                        offset += Rows[i].Height;
                    }
                    s_monoVerticalScroll.Invoke(this, new object[] { this, new ScrollEventArgs(ScrollEventType.ThumbPosition, offset) });
                    PaintNow();
                }
            }
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            PaintNow();
            base.OnDataBindingComplete(e);
        }

        private void PaintNow()
        {
            if (IsHandleCreated && Visible)
            {
                Refresh();
            }
        }
    }
}
