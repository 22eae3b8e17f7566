/*
 * Tests DEMDataGridView paging and RecipeProgressBar painting on real WinForms controls, with no
 * database. Grid tests bind a small DataTable to a grid on a shown form, tap its Up and Down
 * buttons, and read the scroll position from the inner grid. Bar tests paint a 500 px bar into a
 * white bitmap through OnPaint and classify pixel colours along its bottom edge. The assembly
 * attribute turns off parallel runs for every test class, since Application.OpenForms and
 * UiHelper's failure field are process-wide.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Alnevan.UserControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Alnevan.Tests
{
    public class DEMDataGridViewTests
    {
        private static Form ShowGrid(int rows, bool page, out DEMDataGridView grid)
        {
            DataTable table = new DataTable();
            table.Columns.Add("ItemCode");
            table.Columns.Add("ValidFor");
            for (int i = 0; i < rows; i++)
            {
                // Even rows get "Y" and odd rows "N", which the ValidFor test reads back.
                table.Rows.Add("ITM" + i, i % 2 == 0 ? "Y" : "N");
            }
            Form form = new Form { ClientSize = new Size(640, 480) };
            grid = new DEMDataGridView { Dock = DockStyle.Fill, UsePageScrollingOnButtonUpDown = page };
            form.Controls.Add(grid);
            // The form is shown and messages pumped before and after binding, so handles and
            // layout exist and DisplayedRowCount is meaningful when a test starts.
            form.Show();
            Application.DoEvents();
            grid.DataSource = table;
            Application.DoEvents();
            return form;
        }

        private static int FirstRow(DEMDataGridView grid)
        {
            return UiHelper.Find<Produmex.Foundation.WinGui.DataGridView>(grid, "m_dataGridView").FirstDisplayedScrollingRowIndex;
        }

        [Fact]
        public void UpAndDownPageThroughTheRowsAndEnableByPosition()
        {
            DEMDataGridView grid;
            using (ShowGrid(20, true, out grid))
            {
                Button up = UiHelper.Find<Button>(grid, "m_btnUp");
                Button down = UiHelper.Find<Button>(grid, "m_btnDown");
                // Rows that fully fit; paging moves by this count.
                int shown = UiHelper.Find<DataGridView>(grid, "m_dataGridView").DisplayedRowCount(false);
                Assert.False(up.Enabled);
                Assert.True(down.Enabled);

                UiHelper.Tap(down);
                Assert.Equal(shown, FirstRow(grid));
                Assert.True(up.Enabled);

                UiHelper.Tap(down);
                // Worked case with 8 rows shown: the first Down goes to row 8, the second stops at
                // 12 (20 - 8) rather than 16, so the last page is full.
                Assert.Equal(20 - shown, FirstRow(grid));
                Assert.False(down.Enabled);

                UiHelper.Tap(up);
                // Continuing that case, Up from 12 lands on 4.
                Assert.Equal(20 - 2 * shown, FirstRow(grid));
                Assert.True(down.Enabled);
            }
        }

        [Fact]
        public void WithoutPagingTheButtonsMoveOneRow()
        {
            DEMDataGridView grid;
            using (ShowGrid(20, false, out grid))
            {
                UiHelper.Tap(UiHelper.Find<Button>(grid, "m_btnDown"));
                UiHelper.Tap(UiHelper.Find<Button>(grid, "m_btnDown"));
                UiHelper.Tap(UiHelper.Find<Button>(grid, "m_btnUp"));
                // Without paging each tap moves one row: down to 1, down to 2, up to 1.
                Assert.Equal(1, FirstRow(grid));
            }
        }

        [Fact]
        public void OneRowLeavesBothButtonsOff()
        {
            DEMDataGridView grid;
            using (ShowGrid(1, true, out grid))
            {
                Assert.False(UiHelper.Find<Button>(grid, "m_btnUp").Enabled);
                // A single row fits on one page, so there is nowhere to scroll.
                Assert.False(UiHelper.Find<Button>(grid, "m_btnDown").Enabled);
            }
        }

        [Fact]
        public void SelectionIsPassedOnAndPageKeysScroll()
        {
            DEMDataGridView grid;
            using (ShowGrid(20, false, out grid))
            {
                DataGridView inner = UiHelper.Find<DataGridView>(grid, "m_dataGridView");
                object selected = null;
                // The handler treats the sender as a DataGridView and reads ItemCode from its
                // current row.
                grid.SelectionChanged += (sender, e) => selected = ((DataGridView)sender).CurrentRow.Cells["ItemCode"].Value;
                inner.CurrentCell = inner.Rows[3].Cells["ItemCode"];
                Assert.Equal("ITM3", selected);

                // ProcessKey reports the key as handled and scrolls by one page, like the Down
                // button with paging on.
                Assert.True(grid.ProcessKey(Keys.PageDown));
                Assert.Equal(inner.DisplayedRowCount(false), FirstRow(grid));
            }
        }

        [Fact]
        public void ValidForCellsShowTheirOwnValue()
        {
            DEMDataGridView grid;
            using (ShowGrid(2, false, out grid))
            {
                DataGridView inner = UiHelper.Find<DataGridView>(grid, "m_dataGridView");
                // The formatted value equals the stored "Y" or "N" text.
                Assert.Equal("Y", inner.Rows[0].Cells["ValidFor"].FormattedValue);
                Assert.Equal("N", inner.Rows[1].Cells["ValidFor"].FormattedValue);
            }
        }
    }

    public class RecipeProgressBarTests
    {
        /// <summary>
        /// Paints a 500 px bar with the default band 60..80 of 100 onto a white bitmap, within the
        /// clip as a window's paint does.
        /// </summary>
        private static Bitmap Paint(int value, int accumulated = 0, bool linedUp = false, Rectangle? clip = null)
        {
            // Without a clip the whole bar is repainted.
            Rectangle area = clip ?? new Rectangle(0, 0, 500, 44);
            Bitmap bitmap = new Bitmap(500, 44);
            using (RecipeProgressBar bar = new RecipeProgressBar { Size = new Size(500, 44), Value = value, AcumulatedValue_Uom = accumulated, LinedUp = linedUp, ProductNameLabel = "Beef", QtyWtLabel = "60 kg" })
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                // Clipping the graphics as well as passing the area matches what a window's
                // partial repaint supplies.
                g.SetClip(area);
                bar.OnPaint(bar, new PaintEventArgs(g, area));
            }
            return bitmap;
        }

        private enum Fill { Filling, Completed, Overweight }

        /// <summary>
        /// The fill colour seen over the white unweighed zone at the bar's left edge.
        /// </summary>
        private static Fill FillAtStart(Bitmap bitmap)
        {
            // The pixel sits near the bottom at the left edge, over the unweighed zone, so only
            // the fill colour tints it.
            Color c = bitmap.GetPixel(2, 40);
            // Blue leading with red below 240 means filling; the red bound keeps near-white from
            // counting.
            if (c.B > c.R && c.B > c.G - 20 && c.R < 240)
            {
                return Fill.Filling;
            }
            if (c.G > c.R)
            {
                return Fill.Completed;
            }
            // Anything neither blue nor green must be red-dominant, otherwise the test fails and
            // reports the colour.
            Assert.True(c.R > c.G && c.R > c.B, "no fill colour: " + c);
            return Fill.Overweight;
        }

        [Fact]
        public void FillColourFollowsTheToleranceBand()
        {
            // 60 and 80 are the band's own bounds and both count as completed; 90 and 150 lie
            // above it.
            Assert.Equal(Fill.Filling, FillAtStart(Paint(30)));
            Assert.Equal(Fill.Completed, FillAtStart(Paint(60)));
            Assert.Equal(Fill.Completed, FillAtStart(Paint(80)));
            Assert.Equal(Fill.Overweight, FillAtStart(Paint(90)));
            Assert.Equal(Fill.Overweight, FillAtStart(Paint(150)));
        }

        [Fact]
        public void FillNeverDrawsShorterThanTheAccumulatedValue()
        {
            Bitmap alone = Paint(30);
            Bitmap accumulated = Paint(30, 70);
            // 70 of 100 on 500 px ends at 350 px, inside the target zone.
            Assert.Equal(alone.GetPixel(360, 40), alone.GetPixel(340, 40));
            // With 70 accumulated the fill reaches 350 px, so the pixels either side of it differ.
            Assert.NotEqual(accumulated.GetPixel(360, 40), accumulated.GetPixel(340, 40));
            // The colour still follows the value of 30, not the accumulated 70.
            Assert.Equal(Fill.Filling, FillAtStart(accumulated));
        }

        [Fact]
        public void APartlyInvalidatedBarRepaintsItsPartOfTheWholeBar()
        {
            Bitmap whole = Paint(70);
            // The clip covers 300 to 500 px, so both sampled pixels lie inside it.
            Bitmap part = Paint(70, clip: new Rectangle(300, 0, 200, 44));
            Assert.Equal(whole.GetPixel(360, 40), part.GetPixel(360, 40));
            Assert.Equal(whole.GetPixel(450, 40), part.GetPixel(450, 40));
        }

        [Fact]
        public void AnEmptyBarAndASecondDisposeReturn()
        {
            RecipeProgressBar bar = new RecipeProgressBar { Size = new Size(0, 44) };
            using (Bitmap bitmap = new Bitmap(10, 10))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // A zero-width bar with an empty clip must paint without throwing.
                bar.OnPaint(bar, new PaintEventArgs(g, Rectangle.Empty));
            }
            bar.Dispose();
            // A second Dispose must not throw.
            bar.Dispose();
            Assert.True(bar.IsDisposed);
        }

        [Fact]
        public void LinedUpSkipsClampingAndColouring()
        {
            // Lined up, the accumulated 70 is not drawn, so 340 and 360 px match, and 90 keeps the
            // filling colour.
            Bitmap linedUp = Paint(30, 70, true);
            Assert.Equal(Fill.Filling, FillAtStart(Paint(90, 0, true)));
            Assert.Equal(linedUp.GetPixel(360, 40), linedUp.GetPixel(340, 40));
        }
    }
}
