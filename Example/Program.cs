/*
 * Runs one screen or control of the library inside a plain window, chosen by the first argument,
 * and prints to the console what that part hands back. Main turns on visual styles and sets the
 * shared localizer, then dispatches. Each part reads its own further arguments, builds its control
 * and passes it to Show, which runs the window until it closes. Where data must be bound or pages
 * built, Show runs that step once the window has appeared. Main returns 2 for a missing or unknown
 * part name and 0 once a part's window has closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using Alnevan.Logex.BusinessLogic.Definitions;
using Alnevan.Logex.Utilities;
using Alnevan.Screens.Interfaces.Reception;
using Alnevan.Screens.TouchScreens.Common;
using Alnevan.Screens.TouchScreens.Controllers;
using Alnevan.Screens.TouchScreens.Reception;
using Alnevan.UserControls;
using Produmex.Foundation.Globalization;
using Produmex.Sbo.Logex.Data.DataObjects;
using DataGridControlRowRenderer = Produmex.Foundation.WinGui.DataGridControlRowRenderer;
using DataGridControlRowRendererPropertyMapping = Produmex.Foundation.WinGui.DataGridControlRowRendererPropertyMapping;

namespace Alnevan.Example
{
    /// <summary>
    /// Plays the host program: opens the part named by the first argument and prints what it hands
    /// back.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Windows Forms needs the single-threaded apartment for its dialogs and clipboard.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // With no arguments only the usage line is written, and nothing is shown.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: Example grid|progress|select|receipt|polist|podetails|attributes ...");
                return 2;
            }
            // Called before any control is created, as Windows Forms requires for visual styles to
            // take effect.
            Application.EnableVisualStyles();
            // The host hands the screens' texts to the localizer.
            Localizer.GUILocalizer = new Localizer(new ResourceManager("Alnevan.Screens.TouchScreens.Properties.Texts", typeof(DEMSelectionScreen).Assembly));
            // Part names match exactly and case-sensitively; each part reads args[1] and beyond
            // itself, so a missing argument throws rather than returning 2.
            switch (args[0])
            {
                case "grid":
                    return Grid(args);
                case "progress":
                    return Progress(args);
                case "select":
                    return Select(args);
                case "receipt":
                    return Receipt(args);
                case "polist":
                    return PoList(args);
                case "podetails":
                    return PoDetails(args);
                case "attributes":
                    return Attributes(args);
                default:
                    Console.Error.WriteLine("unknown part: " + args[0]);
                    return 2;
            }
        }

        /// <summary>grid &lt;dataset.xml&gt; [page]</summary>
        private static int Grid(string[] args)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(args[1]);
            DEMDataGridView grid = new DEMDataGridView { Dock = DockStyle.Fill };
            // Page scrolling is on only when the third argument is exactly "page".
            grid.UsePageScrollingOnButtonUpDown = args.Length > 2 && args[2] == "page";
            grid.SelectionChanged += (sender, e) =>
            {
                DataGridViewRow row = ((DataGridView)sender).CurrentRow;
                // A grid bound to a DataTable yields DataRowView items, and CurrentRow can be
                // null; a row holding 1 and "A" prints "selected: 1, A".
                if (row != null && row.DataBoundItem is DataRowView)
                {
                    Console.WriteLine("selected: " + string.Join(", ", ((DataRowView)row.DataBoundItem).Row.ItemArray));
                }
            };
            // Bound once shown, as a host does when it opens the screen.
            Show(grid, new Size(640, 480), () => grid.DataSource = ds.Tables[0]);
            return 0;
        }

        /// <summary>progress &lt;max&gt; &lt;minTolerance&gt; &lt;maxTolerance&gt; &lt;value&gt; [accumulated] [linedup] [product] [quantity text]</summary>
        private static int Progress(string[] args)
        {
            // Arguments are positional, so giving a product name needs accumulated and linedup
            // before it; "progress 100 90 110 50" leaves accumulated 0, LinedUp false and both
            // labels null.
            RecipeProgressBar bar = new RecipeProgressBar
            {
                MaxValue_Uom = int.Parse(args[1]),
                MinToleranceLimitValue_Uom = int.Parse(args[2]),
                MaxToleranceLimitValue_Uom = int.Parse(args[3]),
                Value = int.Parse(args[4]),
                AcumulatedValue_Uom = args.Length > 5 ? int.Parse(args[5]) : 0,
                LinedUp = args.Length > 6 && bool.Parse(args[6]),
                ProductNameLabel = args.Length > 7 ? args[7] : null,
                QtyWtLabel = args.Length > 8 ? args[8] : null,
                Dock = DockStyle.Fill
            };
            Show(bar, new Size(751, 44), null);
            return 0;
        }

        /// <summary>The columns each pick list shows.</summary>
        private static readonly Dictionary<DEMEnumNavigationId, string[]> s_listColumns = new Dictionary<DEMEnumNavigationId, string[]>
        {
            { DEMEnumNavigationId.RSGroup, new[] { "GroupCode", "GroupName" } },
            { DEMEnumNavigationId.SOGroup, new[] { "GroupCode", "GroupName" } },
            { DEMEnumNavigationId.RSupplier, new[] { "SupplierCode", "SupplierName" } },
            { DEMEnumNavigationId.SOSupplier, new[] { "SupplierCode", "SupplierName" } },
            { DEMEnumNavigationId.PurchaseOrder, new[] { "PONumberAsString", "SupplierName", "DocDueDate", "SupplierReference" } },
            { DEMEnumNavigationId.RItem, new[] { "ItemCode", "ItemName" } },
            { DEMEnumNavigationId.RItemGroup, new[] { "ItmsGrpCod", "ItmsGrpNam" } },
            { DEMEnumNavigationId.RBatch, new[] { "BatchNumber", "ItemCode", "Quantity" } },
            { DEMEnumNavigationId.Countries, new[] { "Code", "Name" } },
            { DEMEnumNavigationId.Plants, new[] { "Code", "Name" } }
        };

        /// <summary>select &lt;DEMEnumNavigationId&gt;</summary>
        private static int Select(string[] args)
        {
            // Enum.Parse takes a name or a number. Alias names parse to their base values, such as
            // ShowItemsFromGroupAction to RItem, so they find that list's columns; a number with
            // no entry makes the lookup below throw.
            DEMEnumNavigationId id = (DEMEnumNavigationId)Enum.Parse(typeof(DEMEnumNavigationId), args[1]);
            // A fresh parameter holds neither a picked nor a typed value, and the column list is a
            // copy, so the dictionary's arrays stay untouched.
            DEMSelectionScreensController.ShowScreen(id, new DEMSelectScreenSetParameter(), Localizer.GUILocalizer, null, new List<string>(s_listColumns[id]));
            // Read only after ShowScreen has returned; a null result prints "nothing picked".
            SelectedValue picked = DEMSelectionScreensController.GetSelectedValue();
            Console.WriteLine(picked == null
                ? "nothing picked"
                : "Code=" + picked.Code + " Name=" + picked.Name + " DocObjType=" + picked.DocObjType + " EnteredBatch=" + picked.EnteredBatch);
            return 0;
        }

        /// <summary>receipt &lt;dataset.xml&gt; [GRPO|GoodsReceipt]</summary>
        private static int Receipt(string[] args)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(args[1]);
            // Without a third argument the screen opens as a GRPO.
            DEMEnumGoodsReceiptScreen screenId = args.Length > 2 ? (DEMEnumGoodsReceiptScreen)Enum.Parse(typeof(DEMEnumGoodsReceiptScreen), args[2]) : DEMEnumGoodsReceiptScreen.GRPO;
            using (DEMGoodsReceipt screen = new DEMGoodsReceipt())
            {
                DEMDocumentLineInfo line = screen.ShowScreenGoodsReceipt(CultureInfo.CurrentCulture, Localizer.GUILocalizer, null, "DMSG_TITLE_GOODS_RECEIPT", ds, screenId);
                // The result is read without a null check; a line with neither an SSCC nor a
                // second batch number is printed as none returned.
                Console.WriteLine(line.SSCC == null && line.BatchNumber2 == null
                    ? "no line returned"
                    : "DocEntry=" + line.DocEntry + " Item=" + line.ItemDescription + " Batch1=" + line.BatchNumber1 + " Batch2=" + line.BatchNumber2 + " SSCC=" + line.SSCC);
            }
            return 0;
        }

        /// <summary>polist &lt;dataset.xml&gt;: the example is the list's reply channel.</summary>
        private static int PoList(string[] args)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(args[1]);
            POList list = new POList { Dock = DockStyle.Fill };
            // The replies keep the list so they can close whichever form ends up hosting it.
            list.ReplyChannel = new PrintedReplies(list);
            list.TitleKey = "DMSG_TITLE_PO_LIST";
            list.POListDS = ds;
            Show(list, new Size(1024, 768), null);
            return 0;
        }

        /// <summary>podetails &lt;dataset.xml&gt;: PO lines drawn by PODetailsDGLineVisualizer.</summary>
        private static int PoDetails(string[] args)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(args[1]);
            // Each row is drawn by a PODetailsDGLineVisualizer, and every column of the first
            // table is mapped under its own name on both sides.
            DataGridControlRowRenderer renderer = new DataGridControlRowRenderer(typeof(PODetailsDGLineVisualizer));
            foreach (DataColumn column in ds.Tables[0].Columns)
            {
                renderer.PropertyMappings.Add(new DataGridControlRowRendererPropertyMapping(column.ColumnName, column.ColumnName));
            }
            Produmex.Foundation.WinGui.TouchScreen.DataGrid grid = new Produmex.Foundation.WinGui.TouchScreen.DataGrid
            {
                Dock = DockStyle.Fill,
                RowHeight = 60,
                ControlRowRenderer = renderer,
                ActiveBackGroundColor = Color.FromArgb(245, 40, 40),
                ActiveAlternateBackGroundColor = Color.FromArgb(255, 70, 70)
            };
            // As in Grid, binding waits until the window has been shown.
            Show(grid, new Size(1024, 400), () => grid.DataSource = ds.Tables[0]);
            return 0;
        }

        /// <summary>attributes &lt;file&gt;: on OK prints the attributes that have a value.</summary>
        private static int Attributes(string[] args)
        {
            DEMAttributesController controller = new DEMAttributesController(Localizer.GUILocalizer);
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, Height = 50 };
            // Prints one line for each attribute with a value, as code=value, then the convertor
            // and, when it is linked, " linked to batch"; closing the window then ends
            // Application.Run.
            ok.Click += (sender, e) =>
            {
                foreach (ItemTransactionalBatchAttributeInfo attribute in controller.GetAttributesWithValues())
                {
                    Console.WriteLine(attribute.BatchAttributeCode + "=" + attribute.AttributeValue + " " + attribute.ValueConvertor + (attribute.IsLinkedToBatch ? " linked to batch" : string.Empty));
                }
                ok.FindForm().Close();
            };
            Panel panel = new Panel { Dock = DockStyle.Fill };
            panel.Controls.Add(tabs);
            panel.Controls.Add(ok);
            // The file is read and the pages are built only once the window is shown, so a bad
            // file fails after the window has opened; false passes the PO line as not closed.
            Show(panel, new Size(800, 560), () => AttributesHost.Populate(controller, AttributesHost.Read(args[1]), tabs, false));
            return 0;
        }

        /// <summary>
        /// Answers the PO list: a selection or Back prints and closes the host window, ending the
        /// run, while Refresh only prints and leaves the list open.
        /// </summary>
        private sealed class PrintedReplies : IDemPOListScreenDemReply
        {
            private readonly Control m_screen;

            public PrintedReplies(Control screen)
            {
                m_screen = screen;
            }

            public void POSelected(string docObjType, int poId)
            {
                Console.WriteLine("POSelected " + docObjType + " " + poId);
                // FindForm finds the window that Show added the list to; before that it returns
                // null.
                m_screen.FindForm().Close();
            }

            public void BackRequested()
            {
                Console.WriteLine("BackRequested");
                m_screen.FindForm().Close();
            }

            public void RefreshRequested()
            {
                Console.WriteLine("RefreshRequested");
            }
        }

        /// <summary>
        /// Hosts a part in a new window and blocks in Application.Run until that window closes; the
        /// using block then disposes the window along with the part it contains.
        /// </summary>
        private static void Show(Control part, Size clientSize, Action shown)
        {
            using (Form form = new Form { ClientSize = clientSize, Text = "Example" })
            {
                form.Controls.Add(part);
                if (shown != null)
                {
                    // Shown is raised once, on first display, so the callback runs a single time
                    // with the part already on screen.
                    form.Shown += (sender, e) => shown();
                }
                Application.Run(form);
            }
        }
    }
}
