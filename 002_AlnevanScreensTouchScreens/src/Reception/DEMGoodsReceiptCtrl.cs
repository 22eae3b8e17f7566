/*
 * A touch screen that lists goods receipt lines in a grid and lets the user filter them, then
 * reprint or delete one. Lines come in through GoodsReceiptLinesDataSource, or through
 * GoodsReceiptDS, which converts a DataSet into lines. One of these must be set before the control
 * loads, because OnLoad reads the list's Count. OnLoad binds the list to the grid and, on the GRPO
 * screen, fills the PO labels. The search box filters the same list on each keystroke. The Reprint
 * and Delete buttons find the selected line and pass it, with ScreenID, to whichever delegate the
 * host has assigned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Alnevan.Logex.BusinessLogic.Definitions;
using Alnevan.Logex.DataLayer;
using Alnevan.Logex.Utilities;
using Produmex.Foundation.SlimScreen.WinGui;
using Produmex.Foundation.WinGui;
using Produmex.Foundation.WinGui.TouchScreen;

namespace Alnevan.Screens.TouchScreens.Reception
{
    public class DEMGoodsReceiptCtrl : Produmex.Foundation.SlimScreen.WinGui.TouchScreen.BaseScreen
    {
        private string m_SSCC;
        private string m_batchNumber2;
        private string m_Location;
        public delegate void ReprintBtnClickedDelegate(DEMDocumentLineInfo objGoodsReceipt, DEMEnumGoodsReceiptScreen screenId);
        /// <summary>
        /// A public delegate field rather than an event, so assigning it replaces any earlier
        /// handler; when it is null, clicking Reprint only disables Delete.
        /// </summary>
        public ReprintBtnClickedDelegate ReprintBtnClicked;

        public delegate void DeleteBtnClickedDelegate(DEMDocumentLineInfo objGoodsReceipt, DEMEnumGoodsReceiptScreen screenId);
        public DeleteBtnClickedDelegate DeleteBtnClicked;

        /// <summary>
        /// The full, unfiltered line list; every search filters from it, and the selected row is
        /// looked up in it by SSCC and BatchNumber2.
        /// </summary>
        private List<DEMDocumentLineInfo> m_GoodsReceiptLines;
        private DataSet m_GoodsReceiptDS;
        private int m_PONumber;
        private string m_PODueDate;
        /// <summary>
        /// This field and ctrlProperty are referenced only inside the lambdas given to
        /// Helpers.GetFieldName in the constructor.
        /// </summary>
        private DEMDocumentLineInfo docLineColName;
        private GoodsReceiptLineVisualizer ctrlProperty;

        private DEMEnumGoodsReceiptScreen m_ScreenID;
        public DEMEnumGoodsReceiptScreen ScreenID
        {
            get { return m_ScreenID; }
            set { m_ScreenID = value; }
        }

        public DEMGoodsReceiptCtrl()
        {
            InitializeComponent();

            EnableToolBarButtons(ToolBarButtons.Back | ToolBarButtons.Keyboard);

            // Each mapping pairs a DEMDocumentLineInfo member with a GoodsReceiptLineVisualizer
            // member, and the names need not match: ItemDescription feeds ItemName, and
            // QuantityUom2 feeds UOMWeight.
            DataGridControlRowRenderer dataGrdControlRowRenderer = new DataGridControlRowRenderer(typeof(GoodsReceiptLineVisualizer));
            dataGrdControlRowRenderer.PropertyMappings.Add(new DataGridControlRowRendererPropertyMapping(Helpers.GetFieldName(() => docLineColName.DocEntry), Helpers.GetFieldName(() => ctrlProperty.DocEntry)));
            dataGrdControlRowRenderer.PropertyMappings.Add(new DataGridControlRowRendererPropertyMapping(Helpers.GetFieldName(() => docLineColName.BaseEntry), Helpers.GetFieldName(() => ctrlProperty.BaseEntry)));
            dataGrdControlRowRenderer.PropertyMappings.Add(new DataGridControlRowRendererPropertyMapping(Helpers.GetFieldName(() => docLineColName.InternalKey), Helpers.GetFieldName(() => ctrlProperty.InternalKey)));
            dataGrdControlRowRenderer.PropertyMappings.Add(new DataGridControlRowRendererPropertyMapping(Helpers.GetFieldName(() => docLineColName.ItemDescription), Helpers.GetFieldName(() => ctrlProperty.ItemName)));
            dataGrdControlRowRenderer.PropertyMappings.Add(new DataGridControlRowRendererPropertyMapping(Helpers.GetFieldName(() => docLineColName.Quantity), Helpers.GetFieldName(() => ctrlProperty.Quantity)));
            dataGrdControlRowRenderer.PropertyMappings.Add(new DataGridControlRowRendererPropertyMapping(Helpers.GetFieldName(() => docLineColName.Uom), Helpers.GetFieldName(() => ctrlProperty.UOM)));
            dataGrdControlRowRenderer.PropertyMappings.Add(new DataGridControlRowRendererPropertyMapping(Helpers.GetFieldName(() => docLineColName.QuantityUom2), Helpers.GetFieldName(() => ctrlProperty.UOMWeight)));
            dataGrdControlRowRenderer.PropertyMappings.Add(new DataGridControlRowRendererPropertyMapping(Helpers.GetFieldName(() => docLineColName.Uom2), Helpers.GetFieldName(() => ctrlProperty.UOM2)));
            dataGrdControlRowRenderer.PropertyMappings.Add(new DataGridControlRowRendererPropertyMapping(Helpers.GetFieldName(() => docLineColName.BatchNumber1), Helpers.GetFieldName(() => ctrlProperty.BatchNumber1)));
            dataGrdControlRowRenderer.PropertyMappings.Add(new DataGridControlRowRendererPropertyMapping(Helpers.GetFieldName(() => docLineColName.BatchNumber2), Helpers.GetFieldName(() => ctrlProperty.BatchNumber2)));
            dataGrdControlRowRenderer.PropertyMappings.Add(new DataGridControlRowRendererPropertyMapping(Helpers.GetFieldName(() => docLineColName.SSCC), Helpers.GetFieldName(() => ctrlProperty.SSCC)));
            dataGrdControlRowRenderer.PropertyMappings.Add(new DataGridControlRowRendererPropertyMapping(Helpers.GetFieldName(() => docLineColName.AdvanceShippingNoteDate), Helpers.GetFieldName(() => ctrlProperty.AdvanceShippingNoteDate)));
            dataGrdControlRowRenderer.PropertyMappings.Add(new DataGridControlRowRendererPropertyMapping(Helpers.GetFieldName(() => docLineColName.DocDate), Helpers.GetFieldName(() => ctrlProperty.DocDate)));

            dgGoodsReceipt.ControlRowRenderer = dataGrdControlRowRenderer;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The current Title is passed to GetMessage, and the result replaces it.
            Title = GetMessage(Title);

            // With an empty list the grid keeps the null DataSource set by the designer, and the
            // row-height handler is not attached.
            if (m_GoodsReceiptLines.Count > 0)
            {
                var bindingList = new BindingSource();
                bindingList.DataSource = m_GoodsReceiptLines;
                dgGoodsReceipt.DataSource = bindingList;
                dgGoodsReceipt.DataGridView.RowHeightInfoNeeded += DataGridView_RowHeightInfoNeeded;
            }

            // The GRPO branch reads the first line's DocDate and BaseEntry; with no lines the labels
            // keep their designer text, and a line without a BaseEntry shows no PO number. The PO
            // number and due date come from that line, not from the PONumber or PODueDate properties.
            if (ScreenID == DEMEnumGoodsReceiptScreen.GRPO) 
            {
                if (m_GoodsReceiptLines.Count > 0)
                {
                    if (!string.IsNullOrEmpty(m_GoodsReceiptLines[0].DocDate))
                    {
                        lblPODueDateValue.Text = m_GoodsReceiptLines[0].DocDate;
                    }
                    lblPONumValue.Text = Convert.ToString(m_GoodsReceiptLines[0].BaseEntry);
                }
            }
            else
            {
                lblPONumber.Visible = false;
                lblPONumValue.Visible = false;
                lblPODate.Visible = false;
                lblPODueDateValue.Visible = false;
            }
            txtSearchGR.Focus();
            ActiveControl = txtSearchGR;

            base.OnLoad(e);
        }

        /// <summary>
        /// Setting this replaces the list built by GoodsReceiptDS, and the reverse also holds, so
        /// the setter called last decides the lines shown.
        /// </summary>
        public List<DEMDocumentLineInfo> GoodsReceiptLinesDataSource
        {
            set
            {
                m_GoodsReceiptLines = value;
            }
            get
            {
                return m_GoodsReceiptLines;
            }
        }

        public DataSet GoodsReceiptDS
        {
            set
            {
              m_GoodsReceiptDS = value;
              // The DataSet is converted once, here; changes to the DataSet after this point do
              // not reach m_GoodsReceiptLines.
              m_GoodsReceiptLines = DEMConvertDSToObject.ConvertDSGReceiptToDocLineInfo(m_GoodsReceiptDS);
            }
            get { return m_GoodsReceiptDS; }
        }

        public int PONumber
        {
            get { return m_PONumber; }
            set { m_PONumber = value; }

        }

        public string PODueDate
        {
            get { return m_PODueDate; }
            set { m_PODueDate = value; }
        }

        public string SSCC
        {
            get { return m_SSCC; }
            set { m_SSCC = value; }
        }

        public string BatchNumber2
        {
            get { return m_batchNumber2; }
            set { m_batchNumber2 = value; }
        }

        public string StoreLocation
        {
            get { return m_Location; }
            set { m_Location = value; }
        }

        public void DataGridView_RowHeightInfoNeeded(object sender, DataGridViewRowHeightInfoNeededEventArgs e)
        {
            // Every row the grid asks about gets a height of 70.
            e.Height = 70;
        }

        protected override void Back()
        {
            // Back closes the whole form that hosts this control.
            ParentForm.Close();
        }


        private void txtSearchGR_TextChanged(object sender, EventArgs e)
        {
            // Text fields are upper-cased before matching, so the search ignores case, except
            // DocDate, which is compared as stored.
            string searchTerm = txtSearchGR.Text.ToUpper();
            int searchNumber;            

            // When the term is not a whole number, TryParse leaves searchNumber at 0. Lines whose
            // DocEntry is 0 then match every such term. An empty term matches every line with a
            // non-null text field, because Contains("") is true.
            int.TryParse(searchTerm, out searchNumber);

            // For example, the term "123" parses to 123 and matches lines whose DocEntry is 123,
            // or whose date, item, batch or SSCC text contains "123".
            var availableLinesFilteredToSearchTerm = from line in m_GoodsReceiptLines
                                                     where line.DocEntry == searchNumber ||
                                                           (line.DocDate != null && line.DocDate.Contains(searchTerm)) ||
                                                           (line.ItemDescription != null && line.ItemDescription.ToUpper().Contains(searchTerm)) ||
                                                           (line.BatchNumber1 != null && line.BatchNumber1.ToUpper().Contains(searchTerm)) ||
                                                           (line.BatchNumber2 != null && line.BatchNumber2.ToUpper().Contains(searchTerm)) ||
                                                           (line.SSCC != null && line.SSCC.ToUpper().Contains(searchTerm))
                                                     select line;

            // The grid is rebound to a new List, so after the first keystroke the BindingSource
            // set in OnLoad is no longer its source.
            dgGoodsReceipt.DataSource = availableLinesFilteredToSearchTerm.ToList();
        }

        private void btnReprint_Click(object sender, EventArgs e)
        {
            // Delete stays disabled until the grid selection changes and EnableBtn turns both
            // buttons on again; btnDelete_Click does the same to Reprint.
            btnDelete.Enabled = false;
            if (ReprintBtnClicked != null)
            {
                DEMDocumentLineInfo objGoodsReceipt = LoadGoodReceiptSelected();
                if (objGoodsReceipt != null)
                {
                    ReprintBtnClicked(objGoodsReceipt, ScreenID);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            btnReprint.Enabled = false;
            if (DeleteBtnClicked != null)
            {
                DEMDocumentLineInfo objGoodsReceipt = LoadGoodReceiptSelected();
                if (objGoodsReceipt != null)
                {
                    DeleteBtnClicked(objGoodsReceipt, ScreenID);
                }
            }
        }

        /// <summary>
        /// Returns null only when no row is selected, after showing an error. If the row's SSCC and
        /// BatchNumber2 are both empty, it returns a new, empty DEMDocumentLineInfo, and the caller
        /// still passes that to its delegate.
        /// </summary>
        private DEMDocumentLineInfo LoadGoodReceiptSelected()
        {
            //Get selected Document with BatchNumber2
            DEMDocumentLineInfo docLine = new DEMDocumentLineInfo();
            string SSCCObj = null;
            string batchNumber2Obj = null;
            

            if (dgGoodsReceipt.DataGridView.SelectedRows.Count > 0)
            {
                // Cells are read by column name, so the bound grid needs columns named
                // BatchNumber2 and SSCC; a null cell value becomes an empty string through
                // Convert.ToString.
                batchNumber2Obj = Convert.ToString(dgGoodsReceipt.DataGridView.SelectedRows[0].Cells["BatchNumber2"].Value);
                SSCCObj = Convert.ToString(dgGoodsReceipt.DataGridView.SelectedRows[0].Cells["SSCC"].Value);

                if (!string.IsNullOrEmpty(SSCCObj) || !string.IsNullOrEmpty(batchNumber2Obj))
                {
                    docLine = Helpers.FindInCollection(m_GoodsReceiptLines, SSCCObj, batchNumber2Obj);
                }

                return docLine;
            }
            NotifyInvalidInput(GetMessage("MSG_ERROR_NO_ITEM_SELECTED"), false);
            dgGoodsReceipt.Focus();
            return null;
        }

        private void EnableBtn()
        {
            // Buttons are only ever enabled here, never disabled, so they stay on while the
            // selection changes between rows.
            if (dgGoodsReceipt.DataGridView.SelectedRows.Count > 0)
            {
                btnReprint.Enabled = true;
                btnDelete.Enabled = true;
            }
        }

        private void dgGoodsReceipt_SelectionChangedClick(object sender, DataGridRowClickedEventArgs e)
        {
            EnableBtn();
        }

        private void txtSearchGR_KeyPress(object sender, KeyPressEventArgs e)
        {
            // These keys skip the letter-digit filter below: the listed symbols, backspace and '.'.
            // Returning here also skips the Enter check.
            if (e.KeyChar == '%' || e.KeyChar == '&' || e.KeyChar == '\'' || e.KeyChar == '(' || e.KeyChar == '\b' || e.KeyChar == '.')
            {
                return;
            }

            // Any single character that is not an ASCII letter, a digit or whitespace is
            // swallowed; for example, '-' is rejected and 'a' gets through.
            Regex regex = new Regex(@"[^a-zA-Z0-9\s]");
            if (regex.IsMatch(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }

            //keyboard disable
            if(e.KeyChar == (char)Keys.Enter)
            {
                m_keyboard.Visible = false;
            }

        }

        private System.ComponentModel.IContainer components = null;
        private Produmex.Foundation.WinGui.TouchScreen.DataGrid dgGoodsReceipt;
        private System.Windows.Forms.Label lblPONumber;
        private Produmex.Foundation.WinGui.TouchScreen.TextBox txtSearchGR;
        private Produmex.Foundation.WinGui.TouchScreen.StyledLabel lblPONumValue;
        private Produmex.Foundation.WinGui.TouchScreen.Button btnDelete;
        private Produmex.Foundation.WinGui.TouchScreen.Button btnReprint;
        private Produmex.Foundation.WinGui.TouchScreen.StyledLabel m_lblGoodsReceiptNum;
        private Produmex.Foundation.WinGui.TouchScreen.StyledLabel m_lblWeight;
        private Produmex.Foundation.WinGui.TouchScreen.StyledLabel m_lblQuantity;
        private Produmex.Foundation.WinGui.TouchScreen.StyledLabel m_lblBatch1;
        private Produmex.Foundation.WinGui.TouchScreen.StyledLabel lblBatch2;
        private Produmex.Foundation.WinGui.TouchScreen.StyledLabel lblDocDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblPODate;
        private Produmex.Foundation.WinGui.TouchScreen.StyledLabel lblPODueDateValue;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Delete and Reprint buttons start disabled, and only EnableBtn turns them on. The six
        /// header labels sit in a one-row table above the grid, and the PO value labels show
        /// "empty" until OnLoad fills them.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgGoodsReceipt = new Produmex.Foundation.WinGui.TouchScreen.DataGrid();
            this.lblPONumber = new System.Windows.Forms.Label();
            this.txtSearchGR = new Produmex.Foundation.WinGui.TouchScreen.TextBox();
            this.lblPONumValue = new Produmex.Foundation.WinGui.TouchScreen.StyledLabel();
            this.btnDelete = new Produmex.Foundation.WinGui.TouchScreen.Button();
            this.btnReprint = new Produmex.Foundation.WinGui.TouchScreen.Button();
            this.m_lblGoodsReceiptNum = new Produmex.Foundation.WinGui.TouchScreen.StyledLabel();
            this.m_lblWeight = new Produmex.Foundation.WinGui.TouchScreen.StyledLabel();
            this.m_lblQuantity = new Produmex.Foundation.WinGui.TouchScreen.StyledLabel();
            this.m_lblBatch1 = new Produmex.Foundation.WinGui.TouchScreen.StyledLabel();
            this.lblBatch2 = new Produmex.Foundation.WinGui.TouchScreen.StyledLabel();
            this.lblDocDate = new Produmex.Foundation.WinGui.TouchScreen.StyledLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPODate = new System.Windows.Forms.Label();
            this.lblPODueDateValue = new Produmex.Foundation.WinGui.TouchScreen.StyledLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_keyboard
            // 
            this.m_keyboard.Location = new System.Drawing.Point(15, 316);
            this.m_keyboard.Size = new System.Drawing.Size(995, 355);
            // 
            // dgGoodsReceipt
            // 
            this.dgGoodsReceipt.ActiveAlternateBackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.dgGoodsReceipt.ActiveBackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.dgGoodsReceipt.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgGoodsReceipt.ColumnHeadersHeight = 23;
            this.dgGoodsReceipt.ColumnHeadersVisible = false;
            this.dgGoodsReceipt.DataSource = null;
            this.dgGoodsReceipt.Location = new System.Drawing.Point(15, 188);
            this.dgGoodsReceipt.MultiSelect = false;
            this.dgGoodsReceipt.Name = "dgGoodsReceipt";
            this.dgGoodsReceipt.RowHeight = 50;
            this.dgGoodsReceipt.Size = new System.Drawing.Size(995, 425);
            this.dgGoodsReceipt.TabIndex = 30;
            this.dgGoodsReceipt.SelectionChangedClick += new System.EventHandler<Produmex.Foundation.WinGui.DataGridRowClickedEventArgs>(this.dgGoodsReceipt_SelectionChangedClick);
            // 
            // lblPONumber
            // 
            this.lblPONumber.AutoSize = true;
            this.lblPONumber.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPONumber.Location = new System.Drawing.Point(12, 94);
            this.lblPONumber.Name = "lblPONumber";
            this.lblPONumber.Size = new System.Drawing.Size(75, 18);
            this.lblPONumber.TabIndex = 38;
            this.lblPONumber.Text = "PO No.:";
            this.lblPONumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSearchGR
            // 
            this.txtSearchGR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchGR.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchGR.ForeColor = System.Drawing.Color.Black;
            this.txtSearchGR.LocalizationKey = null;
            this.txtSearchGR.Location = new System.Drawing.Point(15, 120);
            this.txtSearchGR.Name = "txtSearchGR";
            this.txtSearchGR.Size = new System.Drawing.Size(995, 37);
            this.txtSearchGR.TabIndex = 37;
            this.txtSearchGR.TextChanged += new System.EventHandler(this.txtSearchGR_TextChanged);
            this.txtSearchGR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchGR_KeyPress);
            // 
            // lblPONumValue
            // 
            this.lblPONumValue.AutoSize = true;
            this.lblPONumValue.LocalizationKey = null;
            this.lblPONumValue.Location = new System.Drawing.Point(86, 90);
            this.lblPONumValue.Name = "lblPONumValue";
            this.lblPONumValue.Size = new System.Drawing.Size(69, 23);
            this.lblPONumValue.Style = Produmex.Foundation.WinGui.LabelStyle.Value;
            this.lblPONumValue.TabIndex = 39;
            this.lblPONumValue.Text = "empty";
            this.lblPONumValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPONumValue.UseMnemonic = false;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDelete.Enabled = false;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.LocalizationKey = null;
            this.btnDelete.Location = new System.Drawing.Point(685, 619);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(123, 56);
            this.btnDelete.TabIndex = 40;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnReprint
            // 
            this.btnReprint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReprint.Enabled = false;
            this.btnReprint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReprint.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReprint.LocalizationKey = null;
            this.btnReprint.Location = new System.Drawing.Point(823, 619);
            this.btnReprint.Name = "btnReprint";
            this.btnReprint.Size = new System.Drawing.Size(123, 56);
            this.btnReprint.TabIndex = 41;
            this.btnReprint.Text = "Reprint Label";
            this.btnReprint.UseVisualStyleBackColor = false;
            this.btnReprint.Click += new System.EventHandler(this.btnReprint_Click);
            // 
            // m_lblGoodsReceiptNum
            // 
            this.m_lblGoodsReceiptNum.AutoSize = true;
            this.m_lblGoodsReceiptNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblGoodsReceiptNum.LocalizationKey = null;
            this.m_lblGoodsReceiptNum.Location = new System.Drawing.Point(0, 0);
            this.m_lblGoodsReceiptNum.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblGoodsReceiptNum.Name = "m_lblGoodsReceiptNum";
            this.m_lblGoodsReceiptNum.Size = new System.Drawing.Size(210, 25);
            this.m_lblGoodsReceiptNum.Style = Produmex.Foundation.WinGui.LabelStyle.GridHeader;
            this.m_lblGoodsReceiptNum.TabIndex = 97;
            this.m_lblGoodsReceiptNum.Text = "Doc Num";
            this.m_lblGoodsReceiptNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblGoodsReceiptNum.UseMnemonic = false;
            // 
            // m_lblWeight
            // 
            this.m_lblWeight.AutoSize = true;
            this.m_lblWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblWeight.LocalizationKey = null;
            this.m_lblWeight.Location = new System.Drawing.Point(328, 0);
            this.m_lblWeight.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblWeight.Name = "m_lblWeight";
            this.m_lblWeight.Size = new System.Drawing.Size(118, 25);
            this.m_lblWeight.Style = Produmex.Foundation.WinGui.LabelStyle.GridHeader;
            this.m_lblWeight.TabIndex = 96;
            this.m_lblWeight.Text = "Weight";
            this.m_lblWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_lblWeight.UseMnemonic = false;
            // 
            // m_lblQuantity
            // 
            this.m_lblQuantity.AutoSize = true;
            this.m_lblQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblQuantity.LocalizationKey = null;
            this.m_lblQuantity.Location = new System.Drawing.Point(210, 0);
            this.m_lblQuantity.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblQuantity.Name = "m_lblQuantity";
            this.m_lblQuantity.Size = new System.Drawing.Size(118, 25);
            this.m_lblQuantity.Style = Produmex.Foundation.WinGui.LabelStyle.GridHeader;
            this.m_lblQuantity.TabIndex = 95;
            this.m_lblQuantity.Text = "Quantity";
            this.m_lblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_lblQuantity.UseMnemonic = false;
            // 
            // m_lblBatch1
            // 
            this.m_lblBatch1.AutoSize = true;
            this.m_lblBatch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblBatch1.LocalizationKey = null;
            this.m_lblBatch1.Location = new System.Drawing.Point(446, 0);
            this.m_lblBatch1.Margin = new System.Windows.Forms.Padding(0);
            this.m_lblBatch1.Name = "m_lblBatch1";
            this.m_lblBatch1.Size = new System.Drawing.Size(143, 25);
            this.m_lblBatch1.Style = Produmex.Foundation.WinGui.LabelStyle.GridHeader;
            this.m_lblBatch1.TabIndex = 94;
            this.m_lblBatch1.Text = "Batch 1";
            this.m_lblBatch1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_lblBatch1.UseMnemonic = false;
            // 
            // lblBatch2
            // 
            this.lblBatch2.AutoSize = true;
            this.lblBatch2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBatch2.LocalizationKey = null;
            this.lblBatch2.Location = new System.Drawing.Point(589, 0);
            this.lblBatch2.Margin = new System.Windows.Forms.Padding(0);
            this.lblBatch2.Name = "lblBatch2";
            this.lblBatch2.Size = new System.Drawing.Size(182, 25);
            this.lblBatch2.Style = Produmex.Foundation.WinGui.LabelStyle.GridHeader;
            this.lblBatch2.TabIndex = 98;
            this.lblBatch2.Text = "Batch 2";
            this.lblBatch2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBatch2.UseMnemonic = false;
            // 
            // lblDocDate
            // 
            this.lblDocDate.AutoSize = true;
            this.lblDocDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDocDate.LocalizationKey = null;
            this.lblDocDate.Location = new System.Drawing.Point(771, 0);
            this.lblDocDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblDocDate.Name = "lblDocDate";
            this.lblDocDate.Size = new System.Drawing.Size(159, 25);
            this.lblDocDate.Style = Produmex.Foundation.WinGui.LabelStyle.GridHeader;
            this.lblDocDate.TabIndex = 99;
            this.lblDocDate.Text = "Doc Date";
            this.lblDocDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDocDate.UseMnemonic = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.58064F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.68817F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.68817F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.37634F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.56989F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.Controls.Add(this.m_lblQuantity, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_lblWeight, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDocDate, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_lblGoodsReceiptNum, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblBatch2, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_lblBatch1, 3, 0);
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(15, 163);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(930, 25);
            this.tableLayoutPanel1.TabIndex = 100;
            // 
            // lblPODate
            // 
            this.lblPODate.AutoSize = true;
            this.lblPODate.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPODate.Location = new System.Drawing.Point(197, 94);
            this.lblPODate.Name = "lblPODate";
            this.lblPODate.Size = new System.Drawing.Size(132, 18);
            this.lblPODate.TabIndex = 101;
            this.lblPODate.Text = "PO Due Date: ";
            this.lblPODate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPODueDateValue
            // 
            this.lblPODueDateValue.AutoSize = true;
            this.lblPODueDateValue.LocalizationKey = null;
            this.lblPODueDateValue.Location = new System.Drawing.Point(323, 90);
            this.lblPODueDateValue.Name = "lblPODueDateValue";
            this.lblPODueDateValue.Size = new System.Drawing.Size(69, 23);
            this.lblPODueDateValue.Style = Produmex.Foundation.WinGui.LabelStyle.Value;
            this.lblPODueDateValue.TabIndex = 102;
            this.lblPODueDateValue.Text = "empty";
            this.lblPODueDateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPODueDateValue.UseMnemonic = false;
            // 
            // DEMGoodsReceiptCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPODueDateValue);
            this.Controls.Add(this.lblPODate);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnReprint);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.dgGoodsReceipt);
            this.Controls.Add(this.lblPONumber);
            this.Controls.Add(this.txtSearchGR);
            this.Controls.Add(this.lblPONumValue);
            this.Name = "DEMGoodsReceiptCtrl";
            this.Controls.SetChildIndex(this.m_keyboard, 0);
            this.Controls.SetChildIndex(this.lblPONumValue, 0);
            this.Controls.SetChildIndex(this.txtSearchGR, 0);
            this.Controls.SetChildIndex(this.lblPONumber, 0);
            this.Controls.SetChildIndex(this.dgGoodsReceipt, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.btnReprint, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.lblPODate, 0);
            this.Controls.SetChildIndex(this.lblPODueDateValue, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
