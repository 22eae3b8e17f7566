/*
 * User control that shows one goods receipt line as a row of styled labels. Callers set the plain
 * properties, which only store values in fields. The labels are filled once from those fields when
 * EndInit runs through ISupportInitialize, so values set afterwards do not reach the screen. A
 * mouse press on any child label is raised again as the control's own MouseDown, so the whole row
 * acts as one target.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Produmex.Foundation.WinGui.TouchScreen;
using Alnevan.Logex.Utilities;

namespace Alnevan.Screens.TouchScreens.Reception 
{
    public partial class GoodsReceiptLineVisualizer : UserControl, ISupportInitialize
    {
        #region members
        /// <summary>
        /// LoadLabelText reads these fields. Until EndInit copies them into the labels, the
        /// designer's sample text stays visible.
        /// </summary>
        int m_DocEntry;
        int m_InternalKey;
        int m_BaseEntry;
        string m_DocDate;
        string m_ItemCode;
        string m_ItemName;
        double m_Quantity;
        string m_UOM1Unit;
        double m_UOM2;
        string m_UOM2Unit;
        string m_BatchNumber1;
        string m_BatchNumber2;
        string m_SSCC;
        string m_AdvanceShippingNoteDate;
        #endregion

        public GoodsReceiptLineVisualizer(){
            InitializeComponent();
            // Each child label's MouseDown is passed on to this control's OnMouseDown, so
            // subscribers see a press anywhere on the row. Only labels that exist after
            // InitializeComponent are hooked.
            foreach (Control control in this.Controls)
                control.MouseDown += (sender, e) => OnMouseDown(e);
        }

        #region Properties

        public int InternalKey
        {
            get { return this.m_InternalKey; }
            set { this.m_InternalKey = value; }
        }

        public int DocEntry
        {
            get { return this.m_DocEntry; }
            set { this.m_DocEntry = value; }
        }

        public int BaseEntry
        {
            get { return this.m_BaseEntry; }
            set { this.m_BaseEntry = value; }
        }

        public string DocDate
        {
            get { return this.m_DocDate; }
            set { this.m_DocDate = value; }
        }

        public string ItemCode
        {
            get { return this.m_ItemCode; }
            set { this.m_ItemCode = value; }
        }

        public string ItemName
        {
            get { return this.m_ItemName; }
            set { this.m_ItemName = value; }
        }

        public double Quantity
        {
            get { return this.m_Quantity; }
            set { this.m_Quantity = value; }
        }

        public string UOM
        {
            get { return this.m_UOM1Unit; }
            set { this.m_UOM1Unit = value; }
        }

        public double UOMWeight
        {
            get { return this.m_UOM2; }
            set { this.m_UOM2 = value; }
        }

        public string UOM2
        {
            get { return this.m_UOM2Unit; }
            set { this.m_UOM2Unit = value; }
        }

        public string BatchNumber1
        {
            get { return this.m_BatchNumber1; }
            set { this.m_BatchNumber1 = value; }
        }

        public string BatchNumber2
        {
            get { return this.m_BatchNumber2; }
            set { this.m_BatchNumber2 = value; }
        }

        public string SSCC
        {
            get { return this.m_SSCC; }
            set { this.m_SSCC = value; }
        }

        public string AdvanceShippingNoteDate
        {
            get { return this.m_AdvanceShippingNoteDate; }
            set { this.m_AdvanceShippingNoteDate = value; }
        }
        #endregion        

        #region Private Methods

        private void LoadLabelText()
        {
            // A document entry of 0 means there is none, so the label falls back to the internal
            // key. For example, DocEntry 0 with InternalKey 57 shows "57", while DocEntry 312
            // shows "312".
            this.m_lblDocEntry.Text = Convert.ToString(this.m_DocEntry) != "0" ? Convert.ToString(this.m_DocEntry) : Convert.ToString(this.m_InternalKey);
            // A null or empty document date is replaced by the advance shipping note date, which
            // may itself be null.
            this.m_lblDocDate.Text = !String.IsNullOrEmpty(this.m_DocDate) ? this.m_DocDate : this.m_AdvanceShippingNoteDate;
            this.m_lblItemDescription.Text = m_ItemName;
            this.m_lblSSCC.Text = this.m_SSCC;
            this.m_lblBatch1.Text = this.m_BatchNumber1;
            this.m_lblBatch2.Text = this.m_BatchNumber2;
            // Convert.ToString formats doubles with the current culture, so 111.11 can appear as
            // "111,11".
            this.m_lblQty.Text = Convert.ToString(this.m_Quantity);
            this.m_lblQtUnit.Text = this.m_UOM1Unit;
            this.m_lblWeight.Text = Convert.ToString(this.m_UOM2);
            this.m_lblUOM2Unit.Text = this.m_UOM2Unit;
            // BaseEntry is shown as the PO number, including 0 when it was never set.
            this.m_lblPONumValue.Text = Convert.ToString(this.m_BaseEntry);
        }
        #endregion

        #region ISupportInitialize Members
        public void BeginInit() { }

        /// <summary>
        /// This is the only place the labels are refreshed, so call it after all properties are
        /// set.
        /// </summary>
        public void EndInit()
        {
            LoadLabelText();
        }
        #endregion
    }
}
