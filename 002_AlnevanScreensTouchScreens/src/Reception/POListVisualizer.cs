/*
 * Shows one purchase order as a block of labels. Callers set the due date, references, supplier
 * and notes through plain properties, and the labels pick those values up only when EndInit runs.
 * A property set after EndInit changes nothing on screen until EndInit is called again.
 */
using System;
using System.Windows.Forms;

namespace Alnevan.Screens.TouchScreens.Reception
{
    using System.ComponentModel;
    using System.Globalization;

    public partial class POListVisualizer : UserControl, ISupportInitialize
    {
        private DateTime m_dueDate;
        private string m_purchaseOrderOtherRef;
        private string m_purchaseOrderNumber;
        private string m_purchaseOrderSupplierName;
        private string m_purchaseOrderNotes;

        public POListVisualizer()
        {
            InitializeComponent();
            // Forward each child label's MouseDown to this control, so a press anywhere on the
            // block raises the control's own MouseDown. Only controls present at construction are
            // hooked.
            foreach (Control control in this.Controls)
            {
                control.MouseDown += (sender, e) => this.OnMouseDown(e);
            }
        }

        #region Properties

        public DateTime PODueDate
        {
            get { return m_dueDate; }
            set { m_dueDate = value; }
        }

        public string POOtherRef
        {
            get { return m_purchaseOrderOtherRef; }
            set { m_purchaseOrderOtherRef = value; }
        }

        public string PONumber
        {
            get { return m_purchaseOrderNumber; }
            set { m_purchaseOrderNumber = value; }
        }

        public string POSupplierName
        {
            get { return m_purchaseOrderSupplierName; }
            set { m_purchaseOrderSupplierName = value; }
        }

        public string PONotes
        {
            get { return m_purchaseOrderNotes; }
            set { m_purchaseOrderNotes = value; }
        }

        #endregion

        private void LoadLabelText()
        {
            // Invariant short date, so 27 April 2015 shows as 04/27/2015 on every machine.
            m_lblDueDate.Text = m_dueDate.ToString("d", CultureInfo.InvariantCulture);
            m_lblOtherRef.Text = m_purchaseOrderOtherRef;
            m_lblPONumber.Text = "PONo: " + m_purchaseOrderNumber;
            m_lblSupplierName.Text = m_purchaseOrderSupplierName;
            m_lblPONotes.Text = m_purchaseOrderNotes;
        }

        #region Support initialization

        public void BeginInit()
        {
            // no need for something here
        }

        /// <summary>
        /// Copies the stored property values into the labels.
        /// </summary>
        public void EndInit()
        {
            LoadLabelText();
        }

        #endregion
    }
}
