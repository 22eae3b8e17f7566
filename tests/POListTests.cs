/*
 * Tests for the purchase-order list control POList. The test class is its reply channel and
 * records every reply as a string in m_replies. xUnit makes a new instance for each test, so the
 * list starts empty every time. Show builds three orders, puts the list in a 1024×768 form and
 * shows it, then pumps messages once. Tests then type into m_txtPO, tap rows and buttons, or send
 * keys through InterceptKeyPress and InterceptKeyDown. The replies are compared after the form has
 * been disposed.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Alnevan.Screens.Interfaces.Reception;
using Alnevan.Screens.TouchScreens.Reception;
using DataGridControlRowRenderer = Produmex.Foundation.WinGui.DataGridControlRowRenderer;
using DataGridControlRowRendererPropertyMapping = Produmex.Foundation.WinGui.DataGridControlRowRendererPropertyMapping;
using Xunit;
using TouchDataGrid = Produmex.Foundation.WinGui.TouchScreen.DataGrid;

namespace Alnevan.Tests
{
    [Collection("CompanyDb")]
    public class POListTests : IDemPOListScreenDemReply
    {
        private readonly List<string> m_replies = new List<string>();

        public void POSelected(string docObjType, int poId)
        {
            m_replies.Add("POSelected " + docObjType + " " + poId);
        }

        public void BackRequested()
        {
            m_replies.Add("BackRequested");
        }

        public void RefreshRequested()
        {
            m_replies.Add("RefreshRequested");
        }

        private Form Show(out POList list)
        {
            DataTable table = new DataTable("PO");
            foreach (string column in new[] { "DocEntry", "PONumberAsString", "SupplierName", "SupplierReference", "DocDueDate", "Comments", "DocObjType" })
            {
                table.Columns.Add(column);
            }
            table.Rows.Add("1", "5001", "Northern Beef Ltd", "NB-77", "2026-12-18", "Chilled", "22");
            // The supplier reference "VP-10%" and the name "O'Brien Meats [IE]" hold a percent
            // sign, a quote and brackets, and the filter tests search for these as plain text.
            table.Rows.Add("3", "5003", "Valley Pork Co", "VP-10%", "2026-12-19", "", "22");
            table.Rows.Add("4", "5004", "O'Brien Meats [IE]", "OB-9", "2026-12-22", "Dock 2", "22");
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            // POListDS is assigned last, after ReplyChannel and TitleKey.
            list = new POList { Dock = DockStyle.Fill, ReplyChannel = this, TitleKey = "DMSG_TITLE_PO_LIST", POListDS = ds };
            Form form = new Form { ClientSize = new Size(1024, 768) };
            form.Controls.Add(list);
            form.Show();
            // DoEvents lets the list's load work run before a test reads rows or labels.
            Application.DoEvents();
            return form;
        }

        private static DataGridView Rows(POList list)
        {
            return UiHelper.Find<TouchDataGrid>(list, "m_dgPO").DataGridView;
        }

        [Fact]
        public void FilterThenForwardSendsTheSelectedOrderOnce()
        {
            POList list;
            using (Show(out list))
            {
                Assert.Equal("Purchase Orders", list.Title);
                // Only "Valley Pork Co", DocEntry 3, matches "pork".
                UiHelper.Find<TextBox>(list, "m_txtPO").Text = "pork";
                Assert.Equal(1, Rows(list).RowCount);
                UiHelper.TapRow(Rows(list), 0);
                UiHelper.Tap(UiHelper.Find<Button>(list, "m_btnForward"));
            }
            // The reply holds DocObjType 22 and DocEntry 3, once. It is checked after disposal, so
            // closing the form added nothing.
            Assert.Equal(new[] { "POSelected 22 3" }, m_replies);
        }

        [Fact]
        public void QuotesBracketsAndScannerPrefixesDoNotBreakTheFilter()
        {
            POList list;
            using (Show(out list))
            {
                TextBox search = UiHelper.Find<TextBox>(list, "m_txtPO");
                search.Text = "O'Brien Meats [IE]";
                Assert.Equal(1, Rows(list).RowCount);
                // "]C1" is the three-character AIM symbology identifier a scanner can put before a
                // GS1-128 code. The remaining 5004 must match that order alone.
                search.Text = "]C15004";
                Assert.Equal(1, Rows(list).RowCount);
                search.Text = "NB-";
                Assert.Equal(1, Rows(list).RowCount);
                // If % worked as a wildcard, "0%" would match every order, since each number
                // contains a 0. One row means it is matched literally, in "VP-10%".
                search.Text = "0%";
                Assert.Equal(1, Rows(list).RowCount);
                Assert.True(UiHelper.Type(search, '#'));
                Assert.False(UiHelper.Type(search, '\''));
            }
        }

        [Fact]
        public void AListWithNoTableStillTakesTyping()
        {
            // Here POListDS has no table and no TitleKey is set, yet typing must filter to zero
            // rows without failing.
            POList list = new POList { Dock = DockStyle.Fill, ReplyChannel = this, POListDS = new DataSet() };
            using (Form form = new Form())
            {
                form.Controls.Add(list);
                form.Show();
                Application.DoEvents();
                UiHelper.Find<TextBox>(list, "m_txtPO").Text = "5001";
                Assert.Equal(0, Rows(list).RowCount);
            }
        }

        [Fact]
        public void EnterWithASingleRowSendsThatOrderOnce()
        {
            POList list;
            using (Show(out list))
            {
                TextBox search = UiHelper.Find<TextBox>(list, "m_txtPO");
                search.Text = "5003";
                // The selection is cleared so that Enter must act on the single remaining row, not
                // on a selected one.
                Rows(list).ClearSelection();
                search.Focus();
                Application.DoEvents();
                list.InterceptKeyPress(new KeyPressEventArgs('\r'));
            }
            Assert.Equal(new[] { "POSelected 22 3" }, m_replies);
        }

        [Fact]
        public void WithoutASelectionNothingIsSentAndBackAndRefreshReply()
        {
            POList list;
            using (Show(out list))
            {
                Rows(list).ClearSelection();
                // Forward without a selection shows a message and sends nothing.
                UiHelper.Tap(UiHelper.Find<Button>(list, "m_btnForward"));
                Assert.Equal("No item selected", UiHelper.Find<Label>(list, "m_lblMessage").Text);
                // F5 asks for a refresh and Back asks to go back, giving exactly those two
                // replies, in that order.
                list.InterceptKeyDown(new KeyEventArgs(Keys.F5));
                UiHelper.Tap(UiHelper.Find<Button>(list, "m_btnBack"));
                KeyEventArgs pageDown = new KeyEventArgs(Keys.PageDown);
                list.InterceptKeyDown(pageDown);
                // PageDown must be marked handled, so the key stops at the list.
                Assert.True(pageDown.Handled);
            }
            Assert.Equal(new[] { "RefreshRequested", "BackRequested" }, m_replies);
        }

        [Fact]
        public void AClosedPOLineIsPaintedInTheActiveColours()
        {
            DataTable lines = new DataTable();
            lines.Columns.Add("ItemName");
            lines.Columns.Add("LineStatus");
            lines.Rows.Add("Beef carcass", "O");
            lines.Rows.Add("Beef forequarter", "C");
            // The renderer draws each row with a PODetailsDGLineVisualizer, given ItemName and
            // LineStatus from the row.
            DataGridControlRowRenderer renderer = new DataGridControlRowRenderer(typeof(PODetailsDGLineVisualizer));
            renderer.PropertyMappings.Add(new DataGridControlRowRendererPropertyMapping("ItemName", "ItemName"));
            renderer.PropertyMappings.Add(new DataGridControlRowRendererPropertyMapping("LineStatus", "LineStatus"));
            TouchDataGrid grid = new TouchDataGrid { Dock = DockStyle.Fill, ControlRowRenderer = renderer, ActiveBackGroundColor = Color.Red, ActiveAlternateBackGroundColor = Color.Orange };
            using (Form form = new Form())
            {
                form.Controls.Add(grid);
                form.Show();
                grid.DataSource = lines;
                // Refresh forces a paint. The grid sets a row's active colours only while painting
                // that row.
                grid.DataGridView.Refresh();
                // The closed line "C" is row 1. An odd index takes the alternate active colour,
                // Orange, and even rows would take Red.
                Assert.Equal(Color.Orange, grid.DataGridView.Rows[1].DefaultCellStyle.BackColor);
                // The open line "O" must not get the active colour.
                Assert.NotEqual(Color.Red, grid.DataGridView.Rows[0].DefaultCellStyle.BackColor);
            }
        }
    }
}
