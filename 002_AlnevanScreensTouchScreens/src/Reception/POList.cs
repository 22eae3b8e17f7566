using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Alnevan.Logex.BusinessLogic.Definitions;
using Alnevan.Screens.Interfaces.Reception;
using Produmex.Foundation;
using Produmex.Foundation.Barcode;
using Produmex.Foundation.Data;
using Produmex.Foundation.Diagnostics;
using Produmex.Foundation.SlimScreen.WinGui;
using Produmex.Foundation.SlimScreen.WinGui.TouchScreen;
using Produmex.Foundation.WinGui;
using Produmex.Foundation.WinGui.TouchScreen;


namespace Alnevan.Screens.TouchScreens.Reception
{
    /// <summary>
    /// Displays list of Purchase Orders loaded from DB
    /// </summary>
    public partial class POList : BaseScreen, IDemPOListScreen
    {
        /// <summary>
        /// The logger is named after the declaring type, which is found by reflection.
        /// </summary>
        private static readonly ILog s_log = LogProvider.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private IDemPOListScreenDemReply m_replyChannel;
        /// <summary>
        /// This starts as an empty data set so OnLoad and m_txtPO_TextChanged can check
        /// Tables.Count before POListDS is set.
        /// </summary>
        private DataSet m_dsPO = new DataSet();
        
        private string m_title;

        #region ForwardButtonClicked Delegate and Event
        /// <summary>
        /// Delegate handling the event of selecting one row in the list.
        /// </summary>
        /// <param name="docObjType">Object type of the selected row</param>
        /// <param name="docEntry">DocEntry of the selected row</param>
        /// <param name="docNum">DocNum of the selected row</param>
        ///
        public delegate void ForwardButtonClickedDelegate(string docObjType, int docEntry, int docNum);

        /// <summary>
        /// Event when an item is selected in the list.
        /// </summary>
        /// 
        public ForwardButtonClickedDelegate ForwardButtonClicked;

        #endregion

        #region Initialization code

        /// <summary>
        /// Constructor
        /// </summary>
        ///
        public POList()
        {
            // this call is necessary for the form editor to work properly
            // for additional program processing, use OnLoad method
            // -----------------
            InitializeComponent();
            // -----------------

            EnableToolBarButtons(
                  ToolBarButtons.Forward
                | ToolBarButtons.Back
                  // we need the counter visibility in this screen to be always the same 
                  // no matter which page we are in because this is the only way 
                  // to keep the header and detail of the list aligned
                | ToolBarButtons.CounterVisible
            );

            CreateRowRenderer();
        }

        /// <summary>
        /// Each mapping binds a data set column to a property of POListVisualizer by name, so a
        /// renamed column or property drops that field from the row.
        /// </summary>
        private void CreateRowRenderer()
        {
            DataGridControlRowRenderer rowRenderer =
                new DataGridControlRowRenderer(typeof (POListVisualizer));
            rowRenderer.PropertyMappings.Add(
                new DataGridControlRowRendererPropertyMapping(DEMPurchaseOrderDataSet.Columns.PO_DueDate.Name,
                                                              "PODueDate"));
            rowRenderer.PropertyMappings.Add(
                new DataGridControlRowRendererPropertyMapping(
                    KnownDataSets.PurchaseOrderDataSet.Columns.SUPPLIER_REFERENCE.Name,
                    "POOtherRef"));
            rowRenderer.PropertyMappings.Add(
                new DataGridControlRowRendererPropertyMapping(
                    KnownDataSets.PurchaseOrderDataSet.Columns.PO_NUMBER_ASSTRING.Name, 
                    "PONumber"));
            rowRenderer.PropertyMappings.Add(
                new DataGridControlRowRendererPropertyMapping(
                    KnownDataSets.PurchaseOrderDataSet.Columns.SUPPLIER_NAME.Name,
                    "POSupplierName"));
            rowRenderer.PropertyMappings.Add(
                new DataGridControlRowRendererPropertyMapping(DEMPurchaseOrderDataSet.Columns.PO_Notes.Name,
                                                              "PONotes"));
            this.m_dgPO.ControlRowRenderer = rowRenderer;
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Event fired when the screen is loaded in the UI thread.
        /// </summary>
        /// <param name="e">Arguments for the event</param>
        ///
        protected override void OnLoad(System.EventArgs e)
        {
            // The title is only known once TitleKey has been set from outside, after construction,
            // so it is applied here instead of in the constructor.
            Title = m_title;    // must be set here as base.OnLoad() draws the title

            base.OnLoad(e);

            // POListDS is assigned from outside and may still hold no table. In that case the grid
            // stays unbound and the row height handler is not attached.
            if (m_dsPO.Tables.Count > 0)
            {
                m_dgPO.DataSource = m_dsPO.Tables[0];
                // The handler is attached only when a data source has been bound, because it reads
                // the grid's cells.
                m_dgPO.DataGridView.RowHeightInfoNeeded += DataGridView_RowHeightInfoNeeded;
            }

            m_txtPO.Focus();
        }

        void DataGridView_RowHeightInfoNeeded(object sender, DataGridViewRowHeightInfoNeededEventArgs e)
        {
            // Rows with no PO number get a shorter height of 65 instead of 88. When the PO number
            // column is missing, every row is 65.
            e.Height = (!m_dgPO.DataGridView.Columns.Contains(KnownDataSets.PurchaseOrderDataSet.Columns.PO_NUMBER_ASSTRING.Name) ||
                        string.IsNullOrEmpty(Convert.ToString(m_dgPO.DataGridView[KnownDataSets.PurchaseOrderDataSet.Columns.PO_NUMBER_ASSTRING.Name, e.RowIndex].Value)))
                           ? 65
                           : 88;
        }

        /// <summary>
        /// Keypress button handling.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        public override void InterceptKeyPress(KeyPressEventArgs e)
        {
            Produmex.Foundation.Validate.IsNotNull(e, "e");

            // Enter only acts when the search box has focus, so a scanner suffix or a typed Enter
            // selects the highlighted order.
            if (m_txtPO.Focused)
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // If GRPO selection screen is not displayed, but list has only one GRPO, we select the first (only) one
                    if ((m_dgPO.DataSource is DataTable) && (((DataTable)m_dgPO.DataSource).Rows.Count == 1))
                    {
                        m_dgPO.DataGridView.Rows[0].Selected = true;
                    }
                    SendPOSelected();
                }
            }
            // base.OnKeyPress runs for every key, whether or not Enter was handled above.
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Text changed event handling filtering the datagrid to show only input related GRPO records.
        /// </summary>
        /// <param name="sender">The object sending the event</param>
        /// <param name="e">Parameters of the event</param>
        private void m_txtPO_TextChanged(object sender, EventArgs e)
        {
            // An empty data set, as OnLoad allows, has no table to filter.
            if (m_dsPO.Tables.Count == 0)
            {
                return;
            }

            // create first part of filter for the PO number column
            string filter = KnownDataSets.PurchaseOrderDataSet.Columns.PO_NUMBER_ASSTRING.Name +
                " like '*" + EscapeFilterValue(BarcodeHelper.StripAimIds(m_txtPO.Text)) + "*'";
            //add the second part of the filter for the supplier name column
            if (m_dsPO.Tables[0].Columns.Contains(KnownDataSets.PurchaseOrderDataSet.Columns.SUPPLIER_NAME.Name))
            {
                // The supplier name is only searched when the loaded table has that column, so a
                // data set without it still filters on the PO number alone.
                filter += " OR " + KnownDataSets.PurchaseOrderDataSet.Columns.SUPPLIER_NAME.Name +
                    " like '*" + EscapeFilterValue(BarcodeHelper.StripAimIds(this.m_txtPO.Text)) + "*'";
            }
            //add the third part of the filter for the supplier reference column
            if (m_dsPO.Tables[0].Columns.Contains(KnownDataSets.PurchaseOrderDataSet.Columns.SUPPLIER_REFERENCE.Name))
            {
                filter += " OR " + KnownDataSets.PurchaseOrderDataSet.Columns.SUPPLIER_REFERENCE.Name +
                    " like '*" + EscapeFilterValue(BarcodeHelper.StripAimIds(this.m_txtPO.Text)) + "*'";
            }


            // Clone copies the schema without the rows, so Tables[0] exists with the same columns.
            // The filtered rows are copied into it and the grid is rebound, leaving m_dsPO
            // complete so that a later, shorter filter can bring rows back.
            DataSet ds = m_dsPO.Clone();
            // The filter throws if the typed text breaks the expression, which is why every value
            // goes through EscapeFilterValue. An empty text gives "like '**'", which matches every
            // row whose column is not null.
            DataRow[] foundRows = m_dsPO.Tables[0].Select(filter);

            // Adds every filtered datarow into a new dataset
            foreach (DataRow dr in foundRows)
            {
                // ItemArray copies the values because a DataRow cannot belong to two tables.
                ds.Tables[0].Rows.Add(dr.ItemArray);
            }

            // set the grid data source based on the new dataset
            m_dgPO.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Escapes quotes and brackets so the value can be used inside a quoted filter literal.
        /// </summary>
        /// <param name="value">The value to escape.</param>
        /// <returns>The escaped value.</returns>
        private static string EscapeFilterValue(string value)
        {
            // A null or empty value comes back unchanged.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    // A quote inside a quoted filter literal is written twice, so O'Neil becomes
                    // O''Neil.
                    case '\'':
                        sb.Append("''");
                        break;
                    // Inside a LIKE pattern, brackets and the wildcards '*' and '%' are escaped by
                    // wrapping each one in brackets, so "[" becomes "[[]" and "%" becomes "[%]".
                    // A typed or scanned '%' is then searched for as it is.
                    case '[':
                    case ']':
                    case '*':
                    case '%':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Handles the key pressed on the PO Search textbox so only the language specific characters can be written in it.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">The parameters of the event.</param>
        private void m_txtPO_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Allow the '%' and '&' and some other chatacters because they are required for the List screen
            if (e.KeyChar == '%'
                || e.KeyChar == '&'
                || e.KeyChar == '\'' //apostrophe
                || e.KeyChar == '('
                || e.KeyChar == '\b' //backspace
                || e.KeyChar == '.'
                || e.KeyChar == (char)Keys.Return)
            {
                return;
            }

            //Create a regex to match against all language specific characters
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"[^a-zA-Z0-9\s]");

            //If the character is not a letter, digit or whitespace
            if (regex.IsMatch(e.KeyChar.ToString()))
            {
                //We suppress it
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handles the Enter event of the datagrid and sets the focus to the PO Search textbox.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">The parameters of the event.</param>
        private void m_dgPO_Enter(object sender, EventArgs e)
        {
            // The grid never keeps focus, so scanned input always lands in the search box.
            m_txtPO.Focus();
        }


        /// <summary>
        /// Passes the pressed key to the data grid to allow paging with hardware buttons and toolbar
        /// </summary>
        /// <param name="e">The parameters of the event</param>
        public override void InterceptKeyDown(KeyEventArgs e)
        {
            // The grid decides whether it used the key for paging. Base handling still runs
            // afterwards.
            e.Handled = m_dgPO.ProcessKey(e.KeyCode);

            base.InterceptKeyDown(e);
        }

        #endregion

        #region Touch Screen Callbacks

        /// <summary>
        /// Handles Forward event from the toolbar
        /// </summary>
        protected override void Forward()
        {
            SendPOSelected();
        }

        /// <summary>
        /// Handles Refresh event from the toolbar
        /// </summary>
        protected override void RefreshContent()
        {
            SendRefreshRequested();
        }

        /// <summary>
        /// Handles Back event from the toolbar
        /// </summary>
        /// 
        protected override void Back()
        {
            SendBackRequested();
        }


        #endregion


        #region Business Methods

        /// <summary>
        /// Handles SendRefreshRequested
        /// </summary>
        private void SendRefreshRequested()
        {
            // PrepareToSendReply runs before each call on the reply channel, and every reply path
            // keeps that order.
            PrepareToSendReply();
            // ReplyChannel must be set before any toolbar action, or this call throws.
            m_replyChannel.RefreshRequested();
        }

        /// <summary>
        /// Handles SendBackRequested
        /// </summary>
        private void SendBackRequested()
        {
            PrepareToSendReply();
            m_replyChannel.BackRequested();
        }

        /// <summary>
        /// Handles SendPOSelected
        /// </summary>
        private void SendPOSelected()
        {
            // Nothing is sent to the reply channel without a selected row. Instead the operator
            // gets an error and focus moves to the grid, where m_dgPO_Enter sends it straight back
            // to the search box.
            if (m_dgPO.DataGridView.SelectedRows.Count > 0)
            {
                PrepareToSendReply();
                // The reply passes the object type and the PO_ID, read from the first selected
                // row. With MultiSelect off, that is the only selected row.
                m_replyChannel.POSelected(
                    Convert.ToString(
                        m_dgPO.DataGridView.SelectedRows[0].Cells[
                            KnownDataSets.PurchaseOrderDataSet.Columns.DOC_OBJ_TYPE.Name].Value),
                    Convert.ToInt32(
                        m_dgPO.DataGridView.SelectedRows[0].Cells[
                            KnownDataSets.PurchaseOrderDataSet.Columns.PO_ID.Name].Value));
                
            }

            else
            {
                NotifyInvalidInput(GetMessage("MSG_ERROR_NO_ITEM_SELECTED"), false);
                m_dgPO.Focus();
            }
        }
        #endregion



        #region IDemPOListScreen Members

        public IDemPOListScreenDemReply ReplyChannel
        {
            set { m_replyChannel = value; }
        }

        /// <summary>
        /// The setter resolves the key into localized text right away, and OnLoad applies that
        /// text.
        /// </summary>
        public string TitleKey
        {
            set { m_title = GetMessage(value); }
        }

        public DataSet POListDS
        {
            set { m_dsPO = value; }
        }

        #endregion
    }
}
