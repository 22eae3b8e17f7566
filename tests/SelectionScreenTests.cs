/*
 * Drives the selection screens against a company database the way a user would. Each test queues
 * its taps with UiHelper.WhenShown before calling Show, because the screen runs a modal loop and
 * Show only returns after it closes. The queued action runs inside that loop, copies what it sees
 * into local variables, and ends by picking a value or tapping Back. Show then rethrows any action
 * failure and returns the controller's selected value, and the assertions run on the captured
 * locals. The last test runs DEMReception's query text directly through Run.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Alnevan.Logex.DataLayer;
using Alnevan.Logex.Utilities;
using Alnevan.Screens.TouchScreens.Common;
using Alnevan.Screens.TouchScreens.Controllers;
using Produmex.Foundation.Globalization;
using Xunit;

namespace Alnevan.Tests
{
    /// <summary>
    /// Groups this class under the CompanyDb collection with any other class of that name, since
    /// these tests read and, in one case, change the same database.
    /// </summary>
    [Collection("CompanyDb")]
    public class SelectionScreenTests
    {
        private static DEMSelectionScreenCtrl Screen()
        {
            // The selection control is taken as the first child of the controller's main form; the
            // cast throws if another control sits there.
            return (DEMSelectionScreenCtrl)DEMSelectionScreensController.frmMain.Controls[0];
        }

        private static Button[] Values()
        {
            // Only Button children of the table count, in Controls order, so labels and other
            // controls in it are skipped.
            return Screen().tbSelectionScreen.Controls.OfType<Button>().ToArray();
        }

        /// <summary>
        /// The value button whose first line is the given text.
        /// </summary>
        private static Button Value(string firstLine)
        {
            // Requiring the newline after the text keeps "DE" from matching a button whose first
            // line merely starts with DE; First throws if no button matches.
            return Values().First(b => b.Text.StartsWith(firstLine + Environment.NewLine));
        }

        private static SelectedValue Show(DEMEnumNavigationId id, params string[] columns)
        {
            DEMSelectionScreensController.ShowScreen(id, new DEMSelectScreenSetParameter(), Localizer.GUILocalizer, null, new List<string>(columns));
            // Checked before reading the selection so that a failed action surfaces as the test's
            // error rather than as a wrong or missing pick.
            UiHelper.ThrowIfFailed();
            return DEMSelectionScreensController.GetSelectedValue();
        }

        [Fact]
        public void PickingACountryReturnsItsCodeAndName()
        {
            // Tapping a value both selects it and closes the screen, which lets Show return.
            UiHelper.WhenShown<DEMSelectionScreen>(form => UiHelper.Tap(Value("DE")));
            SelectedValue picked = Show(DEMEnumNavigationId.Countries, "Code", "Name");
            Assert.Equal("DE", picked.Code);
            Assert.Equal("Germany", picked.Name);
        }

        [Fact]
        public void SupplierGroupLeadsToItsSuppliersAndTheirOrders()
        {
            string title = null;
            UiHelper.WhenShown<DEMSelectionScreen>(form =>
            {
                UiHelper.Tap(Value("101"));
                UiHelper.Tap(Value("S002"));
                // Read after the supplier tap and before the order tap, while the screen is
                // showing that supplier's orders.
                title = Screen().Title;
                UiHelper.Tap(Value("5003"));
            });
            SelectedValue picked = Show(DEMEnumNavigationId.RSGroup, "GroupCode", "GroupName");
            Assert.Equal("Purchase Orders", title);
            Assert.Equal("5003", picked.Code);
            Assert.Equal("22", picked.DocObjType);
        }

        [Fact]
        public void DownShowsTheSecondPageAndBackClosesWithNothingPicked()
        {
            string[] firstPage = null, secondPage = null;
            string pages = null;
            UiHelper.WhenShown<DEMSelectionScreen>(form =>
            {
                // Captured from the first page before scrolling, since the same buttons are
                // refilled on Down.
                firstPage = Values().Select(b => b.Text).ToArray();
                pages = UiHelper.Find<Label>(Screen(), "lblPage").Text;
                UiHelper.Tap(UiHelper.Find<Button>(Screen(), "btnScrollDown"));
                secondPage = Values().Select(b => b.Text.Split('\n')[0]).ToArray();
                UiHelper.Tap(UiHelper.Find<Button>(Screen(), "m_btnBack"));
            });
            // Back closes the screen without a pick, so the controller reports null.
            Assert.Null(Show(DEMEnumNavigationId.Countries, "Code", "Name"));
            Assert.Equal(15, firstPage.Length);
            // Worked case: 20 records at 15 buttons a page give "Page 1 of 2" and leave 5
            // countries on the second page.
            Assert.Equal("Total Records:  20  Page 1 of 2", pages);
            Assert.Equal(new[] { "NL", "NZ", "PL", "US", "UY" }, secondPage);
        }

        [Fact]
        public void TypedSearchTextQueriesTheListAgainFromItsFirstPage()
        {
            string[] found = null;
            string filter = null, pages = null;
            UiHelper.WhenShown<DEMSelectionScreen>(form =>
            {
                // Scrolling first shows that a new search starts again from page 1 rather than
                // keeping the current page.
                UiHelper.Tap(UiHelper.Find<Button>(Screen(), "btnScrollDown"));
                // Registered before tapping the search box, because that tap opens the text editor
                // modally and returns only after OK.
                UiHelper.WhenShown<DEMTextEditorScreen>(editor =>
                {
                    UiHelper.Find<TextBox>(editor, "m_txtValue").Text = "land";
                    UiHelper.Tap(UiHelper.Find<Button>(editor, "m_btnOk"));
                });
                UiHelper.Tap(Screen().txtSearch);
                found = Values().Select(b => b.Text.Split('\n')[1]).ToArray();
                filter = UiHelper.Find<Label>(Screen(), "lblFilterNameVal").Text;
                pages = UiHelper.Find<Label>(Screen(), "lblPage").Text;
                UiHelper.Tap(UiHelper.Find<Button>(Screen(), "m_btnBack"));
            });
            Show(DEMEnumNavigationId.Countries, "Code", "Name");
            Assert.Equal("land", filter);
            Assert.Equal("Total Records:  5  Page 1 of 1", pages);
            Assert.Equal(new[] { "Ireland", "Netherlands", "New Zealand", "Poland", "Switzerland" }, found);
        }

        [Fact]
        public void TheNewOrderSupplierGroupsOfferAllSupplierGroupsNotItemGroups()
        {
            // Both start at the opposite of the expected value, so the assertions fail if the
            // action never runs.
            bool supplierGroups = false, itemGroups = true;
            UiHelper.WhenShown<DEMSelectionScreen>(form =>
            {
                supplierGroups = UiHelper.Find<Button>(Screen(), "btnShowSupplierGroup").Visible;
                itemGroups = UiHelper.Find<Button>(Screen(), "btnShowAllItemsGroup").Visible;
                UiHelper.Tap(UiHelper.Find<Button>(Screen(), "m_btnBack"));
            });
            Show(DEMEnumNavigationId.SOGroup, "GroupCode", "GroupName");
            Assert.True(supplierGroups);
            Assert.False(itemGroups);
        }

        [Fact]
        public void WithNoBatchInStockTheBatchListSaysSoOnce()
        {
            // batches starts at -1 so an action that never runs cannot pass as zero batches.
            int messages = 0, batches = -1;
            UiHelper.WhenShown<Form>(box =>
            {
                // The first visible form of any type is counted and closed; its timer is disposed
                // on that first match, so this handler runs at most once.
                messages++;
                box.Close();
                UiHelper.WhenShown<DEMSelectionScreen>(form =>
                {
                    batches = Values().Length;
                    UiHelper.Tap(UiHelper.Find<Button>(Screen(), "m_btnBack"));
                });
            });
            // Takes every batch out of stock for this case only.
            Run("UPDATE OIBT SET Quantity = Quantity - 1000");
            try
            {
                Show(DEMEnumNavigationId.RBatch, "BatchNumber", "ItemCode", "Quantity");
            }
            finally
            {
                // Runs in finally so the stock comes back even when Show or an action throws.
                Run("UPDATE OIBT SET Quantity = Quantity + 1000");
            }
            Assert.Equal(1, messages);
            Assert.Equal(0, batches);
        }

        private static DataTable Run(string sql)
        {
            // Fill opens and closes the connection itself; for an UPDATE it returns an empty
            // table.
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, ConfigurationManager.ConnectionStrings["SboConnectionStringTest"].ConnectionString))
            {
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        [Fact]
        public void PickedValuesMatchExactlyAndTypedTextInPart()
        {
            // With true the value must match a whole name, with false it is matched as part of a
            // name.
            Assert.Equal(3, Run(DEMReception.GetSuppliersOrderByName("101", true)).Rows.Count);
            Assert.Empty(Run(DEMReception.GetSuppliersOrderByName("101", false)).Rows);
            // A name containing an apostrophe still finds its one order.
            Assert.Single(Run(DEMReception.GetPOsOrderByDueDate("O'Brien Meats", true)).Rows);
            Assert.Empty(Run(DEMReception.GetPOsOrderByDueDate("Northern Beef", true)).Rows);
            // Lower-case partial text still finds two orders where the exact mixed-case text found
            // none.
            Assert.Equal(2, Run(DEMReception.GetPOsOrderByDueDate("northern beef", false)).Rows.Count);
            // Null with partial matching applies no filter and returns all 5 orders.
            Assert.Equal(5, Run(DEMReception.GetPOsOrderByDueDate(null, false)).Rows.Count);
        }
    }
}
