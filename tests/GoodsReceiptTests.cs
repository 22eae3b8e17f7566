/*
 * Tests for the goods-receipt screen DEMGoodsReceipt. Lines builds a one-table DataSet of seven
 * string columns, and Show calls ShowScreenGoodsReceipt and returns the DEMDocumentLineInfo it
 * hands back. Each test registers its UiHelper.WhenShown handler before Show, because Show returns
 * only after the handler has closed the screen. The result is checked after that. After every
 * show, UiHelper.ThrowIfFailed is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Alnevan.Logex.BusinessLogic.Definitions;
using Alnevan.Logex.DataLayer;
using Alnevan.Logex.Utilities;
using Alnevan.Screens.TouchScreens.Reception;
using DataGrid = Produmex.Foundation.WinGui.TouchScreen.DataGrid;
using StyledLabel = Produmex.Foundation.WinGui.TouchScreen.StyledLabel;
using Xunit;

namespace Alnevan.Tests
{
    [Collection("CompanyDb")]
    public class GoodsReceiptTests
    {
        /// <summary>
        /// Columns.Add with only a name makes string columns. Each row's values go in column order,
        /// and a null value is stored as DBNull.
        /// </summary>
        private static DataSet Lines(params string[][] lines)
        {
            DataTable table = new DataTable("Lines");
            foreach (string column in new[] { "DocEntry", "BaseEntry", "DocDate", "ItemDescription", "BatchNumber1", "BatchNumber2", "SSCC" })
            {
                table.Columns.Add(column);
            }
            foreach (string[] line in lines)
            {
                table.Rows.Add(line);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>
        /// All three lines share BaseEntry 5001, which the screen shows as the PO number. The tests
        /// pick lines by position: row 1 has SSCC "024", and row 2 has BatchNumber2 "P-02".
        /// </summary>
        private static readonly DataSet s_receipt = Lines(
            new[] { "7001", "5001", "2026-12-14", "Beef carcass", "B1", "K-17", "017" },
            new[] { "7002", "5001", "2026-12-14", "Beef forequarter", "B2", "K-18", "024" },
            new[] { "7003", "5001", "2026-12-15", "Pork belly", "B3", "P-02", "031" });

        private static DEMGoodsReceiptCtrl Ctrl(Form form)
        {
            return ((DEMGoodsReceipt)form).demGoodsReceiptCtrl;
        }

        private static DataGrid Grid(Form form)
        {
            return UiHelper.Find<DataGrid>(Ctrl(form), "dgGoodsReceipt");
        }

        /// <summary>
        /// The screen id defaults to GRPO. The GoodsReceipt value hides the PO labels.
        /// </summary>
        private static DEMDocumentLineInfo Show(DEMGoodsReceipt screen, DataSet ds, DEMEnumGoodsReceiptScreen id = DEMEnumGoodsReceiptScreen.GRPO)
        {
            DEMDocumentLineInfo line = screen.ShowScreenGoodsReceipt(CultureInfo.InvariantCulture, null, null, "DMSG_TITLE_GOODS_RECEIPT", ds, id);
            UiHelper.ThrowIfFailed();
            return line;
        }

        [Fact]
        public void ReprintHandsBackTheTappedLine()
        {
            string title = null, poNumber = null;
            UiHelper.WhenShown<DEMGoodsReceipt>(form =>
            {
                title = Ctrl(form).Title;
                poNumber = UiHelper.Find<StyledLabel>(form, "lblPONumValue").Text;
                // Row 1 is the second line, DocEntry 7002, so Reprint must return that line with
                // SSCC "024".
                UiHelper.TapRow(Grid(form).DataGridView, 1);
                UiHelper.Tap(UiHelper.Find<Button>(form, "btnReprint"));
            });
            DEMDocumentLineInfo line = Show(new DEMGoodsReceipt(), s_receipt);
            Assert.Equal("Goods Receipt", title);
            Assert.Equal("5001", poNumber);
            Assert.Equal(7002, line.DocEntry);
            Assert.Equal("024", line.SSCC);
        }

        [Fact]
        public void APurchaseOrderScreenLoadsWithNoLinesOrALineWithoutPurchaseOrder()
        {
            Exception thrown = null;
            string poNumber = null;
            // An exception raised on the UI thread while the screen is loading goes to
            // Application.ThreadException, not to the test. It is recorded here, and the handler
            // is removed in finally so later tests are unaffected.
            ThreadExceptionEventHandler caught = (sender, e) => thrown = e.Exception;
            Application.ThreadException += caught;
            try
            {
                UiHelper.WhenShown<DEMGoodsReceipt>(form => form.Close());
                // A DataSet with no table at all must still open and close the screen.
                Show(new DEMGoodsReceipt(), new DataSet());
                UiHelper.WhenShown<DEMGoodsReceipt>(form =>
                {
                    poNumber = UiHelper.Find<StyledLabel>(form, "lblPONumValue").Text;
                    form.Close();
                });
                // Here BaseEntry is null, and the PO label is expected to be empty, not to throw.
                Show(new DEMGoodsReceipt(), Lines(new[] { "7001", null, "2026-12-14", "Beef carcass", "B1", "K-17", "017" }));
            }
            finally
            {
                Application.ThreadException -= caught;
            }
            Assert.Null(thrown);
            Assert.Equal(string.Empty, poNumber);
        }

        [Fact]
        public void TypingFiltersTheLinesAndSwallowsSymbols()
        {
            int byItem = 0, byBatch = 0;
            bool hash = false, letter = true, enterHidesKeyboard = false;
            UiHelper.WhenShown<DEMGoodsReceipt>(form =>
            {
                TextBox search = UiHelper.Find<TextBox>(form, "txtSearchGR");
                // "pork" leaves only "Pork belly", though the description is capitalised.
                search.Text = "pork";
                byItem = Grid(form).DataGridView.RowCount;
                // "K-1" matches the second batch numbers K-17 and K-18, not P-02, so two rows
                // stay.
                search.Text = "K-1";
                byBatch = Grid(form).DataGridView.RowCount;
                // Type is expected to give true for '#' and false for a letter.
                hash = UiHelper.Type(search, '#');
                letter = UiHelper.Type(search, 'a');
                Control keyboard = UiHelper.Find<Control>(form, "m_keyboard");
                // The keyboard is made visible first, so its hidden state afterwards can only come
                // from the Enter key.
                keyboard.Visible = true;
                UiHelper.Type(search, '\r');
                enterHidesKeyboard = !keyboard.Visible;
                form.Close();
            });
            Show(new DEMGoodsReceipt(), s_receipt);
            Assert.Equal(1, byItem);
            Assert.Equal(2, byBatch);
            Assert.True(hash);
            Assert.False(letter);
            Assert.True(enterHidesKeyboard);
        }

        [Fact]
        public void ALineIsFoundBySsccAndSecondBatch()
        {
            // The lookup is called without any screen, and DocDate is null in every row.
            List<DEMDocumentLineInfo> lines = DEMConvertDSToObject.ConvertDSGReceiptToDocLineInfo(Lines(
                new[] { "1", null, null, "A", null, "K-1", "S1" },
                new[] { "2", null, null, "B", null, null, "S1" },
                new[] { "3", null, null, "C", null, "K-1", "S2" }));
            // Both rows 1 and 3 have K-1, but only row 3 also has SSCC S2.
            Assert.Equal(3, Helpers.FindInCollection(lines, "S2", "K-1").DocEntry);
            // An empty second batch matches row 2, whose BatchNumber2 is null, not row 1, which
            // shares SSCC S1 but has K-1.
            Assert.Equal(2, Helpers.FindInCollection(lines, "S1", "").DocEntry);
            Assert.Null(Helpers.FindInCollection(lines, "S3", "K-1"));
        }

        [Fact]
        public void WithNoRowSelectedTheScreenSaysSoAndHandsBackNothing()
        {
            string message = null;
            bool poLabelsShown = true;
            UiHelper.WhenShown<DEMGoodsReceipt>(form =>
            {
                poLabelsShown = UiHelper.Find<Label>(form, "lblPONumber").Visible;
                // A row is tapped first, but the filter that follows leaves no row, so Delete has
                // no selection.
                UiHelper.TapRow(Grid(form).DataGridView, 0);
                UiHelper.Find<TextBox>(form, "txtSearchGR").Text = "nothing like this";
                UiHelper.Tap(UiHelper.Find<Button>(form, "btnDelete"));
                message = UiHelper.Find<Label>(form, "m_lblMessage").Text;
                form.Close();
            });
            DEMDocumentLineInfo line = Show(new DEMGoodsReceipt(), s_receipt, DEMEnumGoodsReceiptScreen.GoodsReceipt);
            Assert.False(poLabelsShown);
            Assert.Equal("No item selected", message);
            // Show still returns a line object when nothing was chosen; only its fields are empty.
            Assert.Null(line.SSCC);
        }

        [Fact]
        public void DeleteHandsBackTheLineAndReloadShowsNewLines()
        {
            int reloadedRows = 0;
            UiHelper.WhenShown<DEMGoodsReceipt>(form =>
            {
                // Row 2 is the Pork belly line, whose second batch is "P-02".
                UiHelper.TapRow(Grid(form).DataGridView, 2);
                UiHelper.Tap(UiHelper.Find<Button>(form, "btnDelete"));
            });
            // The same screen is shown twice, first by Show and then by ReloadGrid, and using
            // disposes it at the end.
            using (DEMGoodsReceipt screen = new DEMGoodsReceipt())
            {
                DEMDocumentLineInfo deleted = Show(screen, s_receipt);
                Assert.Equal("P-02", deleted.BatchNumber2);
                // This handler is queued before ReloadGrid, which shows the screen again. The Back
                // button closes it.
                UiHelper.WhenShown<DEMGoodsReceipt>(form =>
                {
                    reloadedRows = Grid(form).DataGridView.RowCount;
                    UiHelper.Tap(UiHelper.Find<Button>(form, "m_btnBack"));
                });
                // The first two rows are copied out as string arrays. Cast<string> works because
                // none of those cells is DBNull.
                screen.ReloadGrid(Lines(s_receipt.Tables[0].Rows.Cast<DataRow>().Take(2).Select(r => r.ItemArray.Cast<string>().ToArray()).ToArray()));
                UiHelper.ThrowIfFailed();
            }
            Assert.Equal(2, reloadedRows);
        }
    }
}
