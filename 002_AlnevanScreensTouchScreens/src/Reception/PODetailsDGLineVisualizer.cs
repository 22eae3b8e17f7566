/*
 * Shows one order line as a row of labels: the item name, ordered, received and outstanding
 * quantities and weights, and two unit captions. The properties only store values, and the labels
 * change only when EndInit calls LoadLabelText, so a caller sets the properties first and then
 * calls EndInit. Presses on any child label are passed on as this control's own MouseDown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Produmex.Foundation.WinGui.TouchScreen;
using Produmex.Foundation.WinGui;

namespace Alnevan.Screens.TouchScreens.Reception {
	public partial class PODetailsDGLineVisualizer : UserControl, ISupportInitialize, IRenderControl {
		#region Attributes
		private String m_ItemName;
		private Double m_QtyOrdered = 0;
		private Double m_QtyReceived = 0;
		private Double m_WtOrdered = 0;
		private Double m_WtReceived = 0;
		private String m_UOM1Unit;
		private String m_UOM2Unit;
		private char m_LineStatus;

        public static int Counter = 0;
		#endregion

		#region constructors
		public PODetailsDGLineVisualizer() {
			InitializeComponent();
			foreach (Control control in Controls) {
				// Only the labels that exist after InitializeComponent get this handler, so a
				// press anywhere on the row raises MouseDown on the row itself.
				control.MouseDown += (sender, e) => this.OnMouseDown(e);  //transfer the down event to this control as well
			}
		}
		#endregion

		#region properties
		public String ItemName {
			get {
				return m_ItemName;
			} set {
				m_ItemName = value;
			}
		}
		public Double QtyOrdered {
			get {
				return m_QtyOrdered;
			} set {
				m_QtyOrdered = value;
			}
		}
		public Double QtyReceived {
			get {
				return m_QtyReceived;
			} set {
				m_QtyReceived = value;
			}
		}
		public Double WtOrdered {
			get {
				return m_WtOrdered;
			} set {
				m_WtOrdered = value;
			}
		}
		public Double WtReceived {
			get {
				return m_WtReceived;
			} set {
				m_WtReceived = value;
			}
		}
		/// <summary>
		/// Worked out on each read and never stored, so it can go negative: ordered 10 and received
		/// 12 gives -2.
		/// </summary>
		public Double WtOutstanding {
			get {
				return m_WtOrdered - m_WtReceived;
			}
		}
        public Double QtyOutstanding {
			get {
                return m_QtyOrdered - m_QtyReceived;
			}
        }
		public String UOM1Unit {
			get {
				return m_UOM1Unit;
			} set {
				m_UOM1Unit = value;
			}
		}
		public String UOM2Unit {
			get {
				return m_UOM2Unit;
			} set {
				m_UOM2Unit = value;
			}
		}
		public char LineStatus {
			get {
				return m_LineStatus;
			} set {
				m_LineStatus = value;
			}
		}
		#endregion

		#region private and protected methods
		/// <summary>
		/// Until this runs, the labels keep the designer's sample text. Convert.ToString formats
		/// the doubles with the current culture.
		/// </summary>
		private void LoadLabelText() {
			m_lblItemName.Text = m_ItemName;
			m_lblQtyOrdered.Text = Convert.ToString(m_QtyOrdered);
			m_lblUOM1Unit.Text = m_UOM1Unit;
			m_lblQtyReceived.Text = Convert.ToString(m_QtyReceived);
			m_lblWtOrdered.Text = Convert.ToString(m_WtOrdered);
			m_lblUOM2Unit.Text = m_UOM2Unit;
			m_lblWtReceived.Text = Convert.ToString(m_WtReceived);
			m_lblWtOutstanding.Text = Convert.ToString(WtOutstanding);
			m_lblQtyOutstanding.Text = Convert.ToString(QtyOutstanding);
		}
		#endregion

		#region ISupportInitialize Members

		public void BeginInit() {
		}

		/// <summary>
		/// This is the only caller of LoadLabelText, so after changing any property, call EndInit
		/// again to refresh the labels.
		/// </summary>
		public void EndInit() {
			LoadLabelText();
		}
		#endregion

        #region IRenderControl Members

        /// <summary>
        /// Only 'C' counts as active; any other status, including the default '\0', gives false.
        /// </summary>
        public bool IsActive() {
            if (LineStatus == 'C') return true;
            else return false;
        }

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose (disposing);
		}

        #endregion
    }
}
