/*
 * Shows the rows of a caller-supplied SQL query as a paged grid of touch buttons, fifteen per page
 * and five per grid row. Setting QuerySelection runs the first page at once and counts the total
 * records for the page label. Tapping the search box opens a text editor, and the entered value
 * rebuilds the query through DEMReception for the current IdSelScreen. A page query is wrapped
 * with ROW_NUMBER and BETWEEN bounds; each result row becomes a button whose text is the
 * ColsToDisplay values, one per line, and whose Tag holds the key. Tapping a button either closes
 * through DEMSelectionScreensController with a SelectedValue or opens another selection screen
 * that receives the shared m_SelectionParam, so PKField, PKTag, OrderBy, IsOrderAsc, ColsToDisplay
 * and IdSelScreen must be set before QuerySelection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using Alnevan.Screens.TouchScreens.Controllers;
using Produmex.Foundation.SlimScreen.WinGui.TouchScreen;
using Alnevan.Logex.Utilities;
using Alnevan.Screens.Interfaces.Common.UITools;
using Produmex.Foundation.WinGui.TouchScreen;
using Produmex.Foundation.Diagnostics;
using Alnevan.Logex.DataLayer;
using System.Globalization;

namespace Alnevan.Screens.TouchScreens.Common
{
    public partial class DEMSelectionScreenCtrl : BaseScreen, ISelectionScreen
    {
        #region Private attributes

        private static readonly ILog s_log = LogProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Number of records fetched per page; ExecuteQuery turns it into ROW_NUMBER bounds and
        /// GetTotalPages divides the record count by it.
        /// </summary>
        private const int pageSize = 15;
        /// <summary>
        /// Buttons per grid row, matching the five equal-percent columns of tbSelectionScreen;
        /// CreateButtonsDynamically wraps to the next row when this many columns are filled.
        /// </summary>
        private const int MAX_COL = 5;

        /// <summary>
        /// Page passed by the QuerySelection setter; nothing in this class changes it, so each new
        /// query starts on page 1.
        /// </summary>
        private int pageNumber = 1;
        /// <summary>
        /// Page currently shown; set by SearchSelection and moved by the scroll buttons.
        /// </summary>
        private int currentPage = 1;

        /// <summary>
        /// Used to split a button's text back into its display lines, which were written with
        /// AppendLine.
        /// </summary>
        string[] stringSeparators = new string[] { Environment.NewLine };

        /// <summary>
        /// Search state shared with every screen opened from here and reshaped by each search or
        /// Show All action.
        /// </summary>
        private DEMSelectScreenSetParameter m_SelectionParam = new DEMSelectScreenSetParameter();

        /// <summary>
        /// Column lists handed to the next screen opened through DEMSelectionScreensController,
        /// deciding which fields its buttons display.
        /// </summary>
        private List<string> itemsCol = new List<String> { "ItemCode", "ItemName" };
        private List<string> supplierCol = new List<String> { "SupplierCode", "SupplierName" };
        private List<string> supplierGroupCol = new List<String> { "GroupCode", "GroupName" };
        private List<string> POColumns = new List<String> { "PONumberAsString", "SupplierName", "DocDueDate", "SupplierReference" };

        private string m_TitleKey;
        private string m_InitialErrorKey;
        private ISelectionScreenReply m_ReplyChannel;
        private string m_OrderBy;
        private DEMEnumScreens m_IdSelScreen;
        private bool m_IsOrderAsc;
        private string m_PKField;
        private string m_PKTag;
        private List<string> m_ColsToDisplay;
        private string m_QuerySelection;
        /// <summary>
        /// Filter text shown next to the filter label; kept in step with lblFilterNameVal by the
        /// LblValue setter.
        /// </summary>
        private string m_LblValue;

        /// <summary>
        /// Total rows of the current query, counted with a COUNT(*) wrapper, used only to build the
        /// page label.
        /// </summary>
        private int recordCount;
        /// <summary>
        /// One-based ROW_NUMBER bounds of the current page, recomputed by ExecuteQuery on each
        /// fetch.
        /// </summary>
        private int maxRange;
        private int minRange;

        #endregion

        #region Properties and public attributes

        public DEMSelectionScreenCtrl()
        {
            InitializeComponent();
            // Only the Back toolbar button is enabled; it leads to the Back override, which hands
            // navigation to the controller.
            EnableToolBarButtons(Produmex.Foundation.SlimScreen.WinGui.ToolBarButtons.Back);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Title is assigned before base.OnLoad so the base screen loads with the
            // already-localized title from TitleKey.
            this.Title = m_TitleKey;
            base.OnLoad(e);

            // Runs after the base load, so the screen id set by the caller decides which header
            // buttons appear.
            PopulateForm();
        }

        /// <summary>
        /// The designer creates every header action button hidden, and several of them disabled;
        /// this reveals, and for some screens enables, only the ones that suit the current
        /// IdSelScreen. Screen ids with no case keep all header buttons hidden.
        /// </summary>
        private void PopulateForm()
        {
            switch (m_IdSelScreen)
            {
                case DEMEnumScreens.ItemScreenInvoker20:
                    
                    btnCreateBatch.Visible = true;

                    btnShowAll.Visible = true;

                    break;

                case DEMEnumScreens.PuchaseOrdersScreenInvoker16:
                    btnShowAllOrders.Visible = true;

                    btnShowSupplierGroup.Visible = true;
                    // Made enabled here, while for the supplier-group screens it stays disabled
                    // until txtSearch_TextChanged sees text.
                    btnShowSupplierGroup.Enabled = true;

                    break;

                case DEMEnumScreens.DestinationFilterInvoker22:
                    
                    btnShowAll.Visible = true;

                    break;

                case DEMEnumScreens.SupplierFilterInvoker11:
                    btnShowAllSuppliers.Visible = true;
                    btnShowAllSuppliers.Enabled = true;
                    break;

                case DEMEnumScreens.SupplierGroupFilterInvoker10:
                    btnShowSupplierGroup.Visible = true;
                    break;

                case DEMEnumScreens.ItemGroupFilter:
                    btnShowAllItemsGroup.Visible = true;
                    break;

                case DEMEnumScreens.SupplierGroupFilterForCreatingNewPO:
                    btnShowSupplierGroup.Visible = true;
                    break;

                case DEMEnumScreens.SupplierFilterForCreatingNewPO:
                    btnShowAllSuppliers.Visible = true;
                    btnShowAllSuppliers.Enabled = true;
                    break;
            }
        }

        public string InitialErrorKey
        {
            get
            {
                return m_InitialErrorKey;
            }
            set
            {
                m_InitialErrorKey = value;
            }
        }

        public ISelectionScreenReply ReplyChannel
        {
            get
            {
                return this.m_ReplyChannel;
            }
            set
            {
                this.m_ReplyChannel = value;
            }
        }

        public string TitleKey
        {
            get
            {
                return this.m_TitleKey;
            }
            set
            {
                // The stored value is the localized message for the key, not the key, so reading
                // TitleKey returns the translated text.
                this.m_TitleKey = GetMessage(value);
            }
        }

        public DEMEnumScreens IdSelScreen
        {
            get
            {
                return this.m_IdSelScreen;
            }
            set
            {
                this.m_IdSelScreen = value;
            }
        }

        public string OrderBy
        {
            get
            {
                return this.m_OrderBy;
            }
            set
            {
                this.m_OrderBy = value;
            }
        }

        public bool IsOrderAsc
        {
            get
            {
                return this.m_IsOrderAsc;
            }
            set
            {
                this.m_IsOrderAsc = value;
            }
        }

        public List<string> ColsToDisplay
        {
            get
            {
                return this.m_ColsToDisplay;
            }
            set
            {
                this.m_ColsToDisplay = value;
            }
        }

        public string PKField
        {
            get
            {
                return this.m_PKField;
            }
            set
            {
                this.m_PKField = value;
            }
        }

        public string PKTag
        {
            get
            {
                return this.m_PKTag;
            }
            set
            {
                this.m_PKTag = value;
            }
        }

        public string LblValue
        {
            get
            {
                return this.m_LblValue;
            }
            set
            {
                this.m_LblValue = value;

                // Setting the property also updates the on-screen label, so callers only assign
                // LblValue.
                lblFilterNameVal.Text = m_LblValue;
            }
        }

        public string QuerySelection
        {
            get
            {
                return this.m_QuerySelection;
            }
            set
            {
                this.m_QuerySelection = value;
                // Setting the query reruns the search immediately on page pageNumber; the search
                // must run before GetTotalPages because it sets currentPage, which the label
                // shows.
                SearchSelection(m_QuerySelection, pageSize, pageNumber, false);

                // Counting runs the query a second time inside a COUNT(*) wrapper; the count
                // covers all pages, not just the fifteen shown.
                recordCount = GetRecordCount(m_QuerySelection);
                GetTotalPages();
            }
        }

        public string SelectedValueCode { get; set; }

        public string SelectedValueName { get; set; }

        public string SelectedDocObjType { get; set; }

        public string ValueTextEditor { get; set; }

        public bool BackBtnClicked { get; set; }

        #endregion

        #region User functions

        private void BuildScreen(DataSet dsSelectionVal)
        {
            // Number of grid rows needed for the fetched records, rounded up; for 12 records 12 /
            // 5 is 2 with remainder 2, giving 3 rows.
            int rowCount = dsSelectionVal.Tables[0].Rows.Count / MAX_COL;

            double rest = dsSelectionVal.Tables[0].Rows.Count % MAX_COL;
            if (rest > 0)
            {
                rowCount = rowCount + 1;
            }

            // The grid starts with one row, so only rowCount minus one rows are added; for 3 rows,
            // 2 are appended.
            AddRowsDinamically(rowCount);

            // Styles must be set after the rows exist, since the loop there covers every row
            // counted so far.
            SetHeightStyleRows();

            CreateButtonsDynamically(dsSelectionVal);
        }

        /// <summary>
        /// Appends quotient minus one rows with a default style, because the grid always keeps one
        /// row; a quotient of 0 or 1 adds nothing.
        /// </summary>
        private void AddRowsDinamically(int quotient)
        {
            if (quotient > 1)
            {
                for (int i = 0; i < quotient - 1; i++)
                {
                    tbSelectionScreen.RowCount = tbSelectionScreen.RowCount + 1;
                    tbSelectionScreen.RowStyles.Add(new RowStyle());
                }
            }
        }

        /// <summary>
        /// Removes every row style except the first and drops the count back to one, restoring the
        /// designer's single-row grid before a new page is drawn.
        /// </summary>
        private void RemoveAutomaticallyAddedRows()
        {
            // The index stays at 1 because each removal shifts the later styles down; the loop
            // runs RowCount minus one times against the count read before it is reset.
            for (int i = 1; i < tbSelectionScreen.RowCount; i++)
            {
                tbSelectionScreen.RowStyles.RemoveAt(1);
            }
            tbSelectionScreen.RowCount = 1;
        }

        private void ResetScreen()
        {
            // Rows are removed before the buttons are cleared; both are needed so a shorter page
            // does not keep empty rows or old buttons.
            RemoveAutomaticallyAddedRows();
            tbSelectionScreen.Controls.Clear();
        }

        private void SetHeightStyleRows()
        {
            // Integer division happens before the result is stored as a double; with 3 rows 50 / 3
            // gives 16. Each row is then switched to AutoSize.
            double heightPercent = 50 / tbSelectionScreen.RowCount;
            for (int i = 0; i < tbSelectionScreen.RowCount; i++)
            {
                tbSelectionScreen.RowStyles[i].Height = (int)heightPercent;
                tbSelectionScreen.RowStyles[i].SizeType = SizeType.AutoSize;
            }
        }

        private void CreateButtonsDynamically(DataSet dsSelectionVal)
        {
            // Grid position for the next button, filled left to right then top to bottom; the
            // seventh record (i = 6) lands at column 1, row 1.
            int col = 0;
            int row = 0;

            // Builds one button per record of the first table; rows are laid out in the order the
            // paged query returns them.
            if (dsSelectionVal.Tables.Count > 0)
            {
                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < dsSelectionVal.Tables[0].Rows.Count; i++)
                {
                    Produmex.Foundation.WinGui.TouchScreen.Button btn = new Produmex.Foundation.WinGui.TouchScreen.Button();
                    btn.BackColor = System.Drawing.Color.AliceBlue;
                    btn.FlatStyle = FlatStyle.Popup;
                    btn.Margin = new Padding(10, 10, 10, 20);
                    btn.Font = new System.Drawing.Font("Verdana", 10F);
                    btn.LocalizationKey = null;
                    btn.Name = "btnSelection";
                    btn.Size = new System.Drawing.Size(300, 90);
                    btn.UseVisualStyleBackColor = true;

                    // Each display column goes on its own line of the button text, in
                    // ColsToDisplay order; GetSeletedValuesFromBtn later relies on this line
                    // order.
                    foreach (string columnName in m_ColsToDisplay)
                    {
                        if (columnName == "DocDueDate")
                        {
                            // Due dates are shown with the invariant short date pattern, so they
                            // read as month/day/year whatever the machine culture.
                            sb.AppendLine(Convert.ToDateTime(dsSelectionVal.Tables[0].Rows[i][columnName]).ToString("d", CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            sb.AppendLine(dsSelectionVal.Tables[0].Rows[i][columnName].ToString());
                        }
                    }

                    // The Tag pairs the value of the PKTag column with a slot that only the
                    // purchase-order screen fills, with DocObjType; for every other screen it
                    // stays null.
                    object[] tagValues = new object[2] { dsSelectionVal.Tables[0].Rows[i][m_PKTag].ToString(), null };

                    // The screen id decides what a tap on the button does; ids not listed get a
                    // button with no click handler.
                    switch (m_IdSelScreen)
                    {
                        case DEMEnumScreens.WarehouseDestinationActivity:
                        case DEMEnumScreens.DestinationFilterInvoker22:
                            btn.Click += new EventHandler(this.btnSelectValueCode_Click);
                            break;
                        case DEMEnumScreens.ItemScreenInvoker20:
                            btn.Click += new EventHandler(this.btnBatch_Click);
                            break;
                        case DEMEnumScreens.GRPOForItem:
                            btn.Click += new EventHandler(this.btnItem_Click);
                            break;
                        case DEMEnumScreens.ItemGroupFilter:
                            btn.Click += new EventHandler(this.btnItemsGroup_Click);
                            break;
                        case DEMEnumScreens.SupplierFilterInvoker11:
                            btn.Click += new EventHandler(this.btnSupplier_Click);
                            break;
                        case DEMEnumScreens.SupplierGroupFilterInvoker10:
                            btn.Click += new EventHandler(this.btnSupplierGroup_Click);
                            break;
                        case DEMEnumScreens.PuchaseOrdersScreenInvoker16:
                            btn.Click += new EventHandler(this.btnPOList_Click);

                            tagValues[1] = dsSelectionVal.Tables[0].Rows[i]["DocObjType"].ToString();

                            // Order buttons are made larger than the default 300 by 90 because
                            // they show four lines of text.
                            btn.Size = new System.Drawing.Size(350, 150);
                            break;
                        case DEMEnumScreens.SupplierFilterForCreatingNewPO:
                            btn.Click += new EventHandler(this.btnSupplierSelectedForNewPO_Click);
                            break;
                        case DEMEnumScreens.SupplierGroupFilterForCreatingNewPO:
                            btn.Click += new EventHandler(this.btnSupplierGroupFromNewPO_Click);
                            break;
                        default:
                            break;
                    }

                    // GetSeletedValuesFromBtn reads this Tag back as an object array, so its shape
                    // must stay two elements.
                    btn.Tag = tagValues;

                    btn.Text = sb.ToString();

                    // Clears the builder so the next button's text starts empty, since one builder
                    // is reused for all rows.
                    sb.Length = 0;

                    btn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                    tbSelectionScreen.Controls.Add(btn, col, row);

                    col++;
                    if (col == MAX_COL)
                    {
                        col = 0;
                        row++;
                    }
                }
            }
        }

        private void AddEventsDynamicallyToButtons(DEMEnumScreens screenId)
        {
        }

        private void SearchSelection(string sqlToExecute, int newPageSize, int newPageNumber, bool resetScreen)
        {
            // The grid is emptied first, so even a search with no results leaves no buttons from
            // the previous page.
            ResetScreen();

            if (resetScreen)
            {
                // A reset search always starts from the first page, whatever page was asked for.
                newPageNumber = 1;
            }
            currentPage = newPageNumber;

            DataSet dsSelection = ExecuteQuery(newPageNumber, newPageSize, sqlToExecute, m_IsOrderAsc);
            // Only the first table is read; an empty result takes the fallback or message branch
            // instead of building the grid.
            if (dsSelection.Tables[0].Rows.Count > 0)
            {
                BuildScreen(dsSelection);
            }
            else
            {
                // Falls back to all batches once; with none in stock at all the message shows instead.
                if (m_IdSelScreen == DEMEnumScreens.ItemScreenInvoker20 && sqlToExecute != DEMReception.GetBatchesInStock(null, false))
                {
                    m_SelectionParam.Clean();
                    bool isAbsoluteMatch;
                    // Assigning QuerySelection goes through its setter, which runs this method
                    // again with the new query and then recounts records and refreshes the page
                    // label.
                    QuerySelection = DEMReception.GetBatchesInStock(m_SelectionParam.GetValueForQuery(out isAbsoluteMatch), isAbsoluteMatch);
                    LblValue = m_SelectionParam.GetValueForLabel("All");
                }
                else
                {
                    // Blocks until dismissed and leaves the grid empty; the page label is
                    // refreshed afterwards by the caller that ran the search.
                    System.Windows.Forms.MessageBox.Show("No results could be found for this search value, please try again");
                }
            }
        }

        private int GetRecordCount(string sql)
        {
            // Reads the connection string from the application configuration by name; a missing
            // entry leaves nothing to open.
            string connectionString = ConfigurationManager.ConnectionStrings["SboConnectionStringTest"].ConnectionString;

            using SqlConnection myConnection = new SqlConnection(connectionString);

            // Wraps the whole query as a derived table so the count matches the rows the paged
            // query can return; for example SELECT a FROM t becomes SELECT COUNT(*) FROM (SELECT a
            // FROM t) AS TBL.
            sql = string.Format("SELECT COUNT(*) FROM ({0}) AS TBL", sql);

            using SqlCommand command = new SqlCommand(sql, myConnection);

            // The using declarations dispose the command and connection when the method returns,
            // including when the query throws.
            myConnection.Open();

            int rowCount = Convert.ToInt32(command.ExecuteScalar());

            myConnection.Close();

            return rowCount;
        }

        private DataSet ExecuteQuery(int newPageNumber, int newPageSize, string sql, bool orderDirection)
        {
            string order = "ASC";

            // One-based bounds for ROW_NUMBER; page 2 with 15 per page gives minRange 16 and
            // maxRange 30.
            maxRange = newPageNumber * newPageSize;
            minRange = ((newPageNumber - 1) * newPageSize) + 1;

            int posToInsert;

            // The row number column must come right after SELECT or SELECT DISTINCT; the match is
            // case-sensitive and uses the first occurrence, so a query with a leading subquery or
            // lower-case keywords gets the column in that first spot.
            if (sql.Contains("DISTINCT"))
            {
                posToInsert = sql.IndexOf("DISTINCT");
                // Plus 8 and plus 6 are the lengths of DISTINCT and SELECT, so the insert lands
                // just after the keyword.
                posToInsert = posToInsert + 8;
            }
            else
            {
                posToInsert = sql.IndexOf("SELECT");
                posToInsert = posToInsert + 6;
            }

            // The same direction is used both for numbering by PKField and for the final ORDER BY
            // on m_OrderBy; false means descending.
            if (!orderDirection)
            {
                order = "DESC";
            }

            StringBuilder sb = new StringBuilder();
            // For example SELECT a FROM t with key k ascending becomes SELECT ROW_NUMBER()
            // OVER(ORDER BY k ASC) AS NUMBER, a FROM t; the trailing comma joins it to the first
            // selected column.
            sb.Append(sql.Insert(posToInsert, " ROW_NUMBER() OVER(ORDER BY " + m_PKField + " " + order + ") AS NUMBER,"));

            // Outer query keeps only the page's row numbers and then sorts that page by OrderBy;
            // the NUMBER column stays in the result but buttons only show the ColsToDisplay
            // columns.
            string sqlPaginationTemplate = "SELECT * FROM ( {0} ) AS TBL WHERE NUMBER BETWEEN {1} AND {2} ORDER BY {3} " + order + ";";

            string sqlToExecute = string.Format(sqlPaginationTemplate, sb, minRange, maxRange, m_OrderBy);
            sb.Length = 0;

            // Calls the string overload, which runs the final SQL as is.
            return ExecuteQuery(sqlToExecute);
        }

        private DataSet ExecuteQuery(string sql)
        {
            string connectionString = ConfigurationManager.ConnectionStrings["SboConnectionStringTest"].ConnectionString;

            SqlDataAdapter myDataAdapter = new SqlDataAdapter(sql, connectionString);

            DataSet myDataSet = new DataSet();

            // The adapter opens and closes the connection itself during Fill; the result lands in
            // a table named dsSelectionScreen, read elsewhere as Tables[0].
            myDataAdapter.Fill(myDataSet, "dsSelectionScreen");

            return myDataSet;
        }

        #endregion

        #region Search with pagination

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Starts again from page 1 and then recounts, like the QuerySelection setter does.
            SearchSelection(m_QuerySelection, pageSize, 1, true);
            recordCount = GetRecordCount(m_QuerySelection);

            GetTotalPages();
        }

        /// <summary>
        /// Page count is the record count divided by the page size, rounded up: 31 records give 2
        /// remainder 1, so 3 pages, and 0 records give 0. Also rewrites the page label each time it
        /// is called.
        /// </summary>
        private int GetTotalPages()
        {
            int remainder = recordCount % pageSize;
            int quotient = recordCount / pageSize;

            if (remainder > 0)
            {
                quotient = quotient + 1;
            }

            lblPage.Text = "Total Records:  " + recordCount + "  Page " + currentPage + " of " + quotient;

            return quotient;
        }

        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // Does nothing on the first page; otherwise loads the previous page and refreshes the
            // label without recounting.
            if (currentPage > 1)
            {
                currentPage--;
                SearchSelection(m_QuerySelection, pageSize, currentPage, false);
                GetTotalPages();
            }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // The total is taken from the last stored count, so the last page cannot be passed;
            // for 31 records, page 3 is the last one reachable.
            int totalPages = GetTotalPages();
            if (currentPage < totalPages)
            {
                currentPage++;
                SearchSelection(m_QuerySelection, pageSize, currentPage, false);
                GetTotalPages();
            }
        }

        #endregion

        #region Graphical controls management

        protected override void Back()
        {
            // Navigation back is left to the controller rather than closing this control directly.
            DEMSelectionScreensController.Back();
        }
        #endregion

        #region Close actions

        /// <summary>
        /// Reads the tapped button back into the Selected properties and returns the code. The name
        /// is the second line of the button text; with only one display column, AppendLine's
        /// trailing line break makes that second element an empty string.
        /// </summary>
        private string GetSeletedValuesFromBtn(object sender)
        {
            System.Windows.Forms.Button clickedBtn = ((System.Windows.Forms.Button)sender);

            string txtFromButton = clickedBtn.Text;

            string[] strVectorFromBtn = txtFromButton.Split(stringSeparators, StringSplitOptions.None);

            SelectedValueName = strVectorFromBtn[1];

            object[] paramTags = (object[])clickedBtn.Tag;

            // The code comes from the Tag, not from the text, so it is the PKTag value even when
            // that column is not displayed.
            SelectedValueCode = (string)paramTags[0];

            // Null for every screen except the purchase-order list, which stores DocObjType in the
            // second Tag slot.
            SelectedDocObjType = (string)paramTags[1];

            return SelectedValueCode;
        }

        private void btnSelectValueCode_Click(object sender, EventArgs e)
        {
            GetSeletedValuesFromBtn(sender);

            // Closing hands the chosen code and name back through the controller as a
            // SelectedValue.
            DEMSelectionScreensController.Close(new SelectedValue() { Code = SelectedValueCode, Name = SelectedValueName });
        }

        private void btnPOList_Click(object sender, EventArgs e)
        {
            GetSeletedValuesFromBtn(sender);

            // For orders the document type goes back with the code so the caller knows which kind
            // of document was chosen.
            DEMSelectionScreensController.Close(new SelectedValue() { Code = SelectedValueCode, DocObjType = SelectedDocObjType });
        }

        private void btnBatch_Click(object sender, EventArgs e)
        {
            GetSeletedValuesFromBtn(sender);

            DEMSelectionScreensController.Close(new SelectedValue() { Code = SelectedValueCode });
        }

        private void btnItem_Click(object sender, EventArgs e)
        {
            GetSeletedValuesFromBtn(sender);

            DEMSelectionScreensController.Close(new SelectedValue() { Code = SelectedValueCode, Name = SelectedValueName });
        }

        private void btnItemsGroup_Click(object sender, EventArgs e)
        {
            string itemsGroupCode = GetSeletedValuesFromBtn(sender);

            // Opens the items screen filtered by the tapped group code, passing on the shared
            // search state and the item columns.
            DEMSelectionScreensController.ShowScreen(DEMEnumNavigationId.ShowItemsFromGroupAction, m_SelectionParam, ScreenLocalizer, itemsGroupCode, itemsCol);
        }

        private void btnSupplier_Click(object sender, EventArgs e)
        {
            GetSeletedValuesFromBtn(sender);

            // Orders are filtered by the supplier's name, taken from the second text line, not by
            // its code.
            DEMSelectionScreensController.ShowScreen(DEMEnumNavigationId.ShowOrdersFromSupplierAction, m_SelectionParam, ScreenLocalizer, SelectedValueName, POColumns);
        }

        private void btnSupplierSelectedForNewPO_Click(object sender, EventArgs e)
        {
            GetSeletedValuesFromBtn(sender);

            DEMSelectionScreensController.Close(new SelectedValue() { Code = SelectedValueCode });
        }

        private void btnSupplierGroup_Click(object sender, EventArgs e)
        {
            string supplierGroupCode = GetSeletedValuesFromBtn(sender);

            // Opens the supplier list for the tapped group code with the supplier display columns.
            DEMSelectionScreensController.ShowScreen(DEMEnumNavigationId.ShowSuppliersFromSupplierGroupAction, m_SelectionParam, ScreenLocalizer, supplierGroupCode, supplierCol);
        }

        private void btnSupplierGroupFromNewPO_Click(object sender, EventArgs e)
        {
            string supplierGroupCode = GetSeletedValuesFromBtn(sender);

            DEMSelectionScreensController.ShowScreen(DEMEnumNavigationId.ShowSuppliersFromSupplierGroupWithoutPOAction, m_SelectionParam, ScreenLocalizer, supplierGroupCode, supplierCol);
        }

        private void btnShowSupplierGroup_Click(object sender, EventArgs e)
        {
            // A null filter value asks the next screen for all supplier groups rather than one
            // group.
            DEMSelectionScreensController.ShowScreen(DEMEnumNavigationId.ShowAllSupplierGroupsAction, m_SelectionParam, ScreenLocalizer, null, supplierGroupCol);
        }

        public void btnShowAllSuppliers_Click(object sender, EventArgs e)
        {
            // A null group passed to the supplier-from-group navigation requests suppliers without
            // a group filter.
            DEMSelectionScreensController.ShowScreen(DEMEnumNavigationId.ShowSuppliersFromSupplierGroupAction, m_SelectionParam, ScreenLocalizer, null, supplierCol);
        }
        #endregion

        #region Other actions

        private void btnCreateBatch_Click(object sender, EventArgs e)
        {
            DEMTextEditorScreen textEditorScreen = new DEMTextEditorScreen();

            // Blocks on the text editor screen; the entered text becomes the batch returned to the
            // caller.
            ValueTextEditor = textEditorScreen.GetTextEditor("DMSG_TITLE_TEXT_EDITOR", DEMEnumScreens.ItemScreenInvoker20, DEMEnumValueConvertorType.None, null, ScreenLocalizer);

            // The hosting form is closed before the controller receives the entered batch.
            this.ParentForm.Close();

            DEMSelectionScreensController.Close(new SelectedValue() { EnteredBatch = ValueTextEditor });
        }

        private void txtSearch_Click(object sender, EventArgs e)
        {
            DEMTextEditorScreen textEditorScreen = new DEMTextEditorScreen();

            // The editor opens with the current search text, and its result replaces the box text
            // even when it is empty.
            ValueTextEditor = textEditorScreen.GetTextEditor("DMSG_TITLE_TEXT_EDITOR", m_IdSelScreen, DEMEnumValueConvertorType.None, txtSearch.Text, ScreenLocalizer);

            txtSearch.Text = ValueTextEditor;

            // Only a non-empty value starts a new search; an empty result just clears the box and
            // keeps the current grid.
            if (!string.IsNullOrEmpty(ValueTextEditor))
            {
                // Stores the entered value in the shared search state, which then supplies both
                // the query value and the label text for each screen.
                m_SelectionParam.RestoreValuesOrOverwrite(ValueTextEditor);

                bool isAbsoluteMatch;

                // Each screen id maps to its DEMReception query; the assignment to QuerySelection
                // runs the search and recounts at once.
                switch (m_IdSelScreen)
                {
                    case DEMEnumScreens.DestinationFilterInvoker22:
                        QuerySelection = DEMReception.GetCountries(m_SelectionParam.GetEnteredValue(), false);
                        LblValue = m_SelectionParam.GetValueForLabel("All");
                        break;
                    case DEMEnumScreens.ItemScreenInvoker20:
                        QuerySelection = DEMReception.GetBatchesInStock(m_SelectionParam.GetValueForQuery(out isAbsoluteMatch), isAbsoluteMatch);
                        LblValue = m_SelectionParam.GetValueForLabel("All");
                        break;
                    case DEMEnumScreens.PuchaseOrdersScreenInvoker16:
                        QuerySelection = DEMReception.GetPOsOrderByDueDate(m_SelectionParam.GetValueForQuery(out isAbsoluteMatch), isAbsoluteMatch);
                        LblValue = m_SelectionParam.GetValueForLabel("All");
                        break;
                    case DEMEnumScreens.SupplierFilterInvoker11:
                        QuerySelection = DEMReception.GetSuppliersOrderByName(m_SelectionParam.GetValueForQuery(out isAbsoluteMatch), isAbsoluteMatch);
                        LblValue = m_SelectionParam.GetValueForLabel("All");
                        break;
                    case DEMEnumScreens.SupplierFilterForCreatingNewPO:
                        QuerySelection = DEMReception.GetSuppliersOrderByName(m_SelectionParam.GetValueForQuery(out isAbsoluteMatch), isAbsoluteMatch);
                        LblValue = m_SelectionParam.GetValueForLabel("All");
                        break;
                    case DEMEnumScreens.SupplierGroupFilterInvoker10:
                        QuerySelection = DEMReception.GetSupplierGroups(m_SelectionParam.GetEnteredValue());
                        LblValue = m_SelectionParam.GetValueForLabel("All");
                        break;
                    case DEMEnumScreens.SupplierGroupFilterForCreatingNewPO:
                        QuerySelection = DEMReception.GetSupplierGroups(m_SelectionParam.GetEnteredValue());
                        LblValue = m_SelectionParam.GetValueForLabel("All");
                        break;
                    case DEMEnumScreens.GRPOForItem:
                        QuerySelection = DEMReception.GetAllItems(m_SelectionParam.GetValueForQuery(out isAbsoluteMatch), isAbsoluteMatch);
                        LblValue = m_SelectionParam.GetValueForLabel("All");
                        break;
                    case DEMEnumScreens.ItemGroupFilter:
                        QuerySelection = DEMReception.GetItemsGroup(m_SelectionParam.GetEnteredValue());
                        LblValue = m_SelectionParam.GetValueForLabel("All");
                        break;
                    case DEMEnumScreens.WarehouseDestinationActivity:
                        QuerySelection = DEMReception.GetPlants(m_SelectionParam.GetEnteredValue());
                        LblValue = m_SelectionParam.GetValueForLabel("All");
                        break;
                    default:
                        // A screen id with no query mapping cannot be searched, so it raises
                        // instead of leaving a stale grid.
                        throw new ArgumentException("There is no Id for this selection screen");
                }
            }
        }

        private void btnShowAll_Click(object sender, EventArgs e)
        {
            // Clearing the search state first makes the following query and label cover all
            // records instead of the last entered value.
            m_SelectionParam.Clean();

            if (m_IdSelScreen == DEMEnumScreens.ItemScreenInvoker20)
            {
                bool isAbsoluteMatch;
                // Only the item screen lists batches; btnShowAll is shown for that screen and the
                // destination screen, so the else branch serves the destination list of countries.
                QuerySelection = DEMReception.GetBatchesInStock(m_SelectionParam.GetValueForQuery(out isAbsoluteMatch), isAbsoluteMatch);
            }
            else
            {
                QuerySelection = DEMReception.GetCountries(m_SelectionParam.GetEnteredValue(), false); 
            }

            //I show All in Label
            LblValue = m_SelectionParam.GetValueForLabel("All");
        }

        private void btnShowAllOrders_Click(object sender, EventArgs e)
        {
            // A null filter requests orders from all suppliers, shown with the purchase-order
            // columns.
            DEMSelectionScreensController.ShowScreen(DEMEnumNavigationId.ShowOrdersFromSupplierAction, m_SelectionParam, ScreenLocalizer, null, POColumns);
        }

        private void btnShowAllOrdersFromSuppliers_Click(object sender, EventArgs e)
        {
            // Clears the chosen name so a caller reading it after the form closes finds no
            // supplier selected.
            SelectedValueName = null;
            this.ParentForm.Close();
        }
        
        private void btnShowAllItemsGroup_Click(object sender, EventArgs e)
        {
            // A null group asks the next screen for items from all groups.
            DEMSelectionScreensController.ShowScreen(DEMEnumNavigationId.ShowItemsFromGroupAction, m_SelectionParam, ScreenLocalizer, null, itemsCol);
        }

        #endregion

        #region Before searching actions

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Typed text enables the matching Show All action for the screen; an empty box leaves
            // all enabled states as they are, so a button stays enabled once turned on.
            if (!string.IsNullOrEmpty(txtSearch.Text))
            {
                switch (m_IdSelScreen)
                {
                    case DEMEnumScreens.ItemScreenInvoker20:
                        btnShowAll.Enabled = true;
                        break;

                    case DEMEnumScreens.DestinationFilterInvoker22:
                        btnShowAll.Enabled = true;
                        break;

                    case DEMEnumScreens.SupplierGroupFilterInvoker10:
                        btnShowSupplierGroup.Enabled = true;
                        break;

                    case DEMEnumScreens.ItemGroupFilter:
                        btnShowAllItemsGroup.Enabled = true;
                        break;
                }
            }
        }

        #endregion
    }
}
