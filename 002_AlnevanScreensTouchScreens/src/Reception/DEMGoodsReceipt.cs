/*
 * Modal form that lists goods receipts in its embedded control and returns the line the user
 * picked. ShowScreenGoodsReceipt passes the title, localizer, error key, data set and screen ID to
 * the control, then blocks in ShowDialog. The reprint and delete events store the chosen line in a
 * shared field and end the dialog, and that field is then returned. ReloadGrid puts in a new data
 * set and shows the form modally again.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Globalization;

using Produmex.Foundation.Globalization;

namespace Alnevan.Screens.TouchScreens.Reception 
{
	public partial class DEMGoodsReceipt : Form{
		#region Members
		/// <summary>
		/// The button handlers and ShowScreenGoodsReceipt share this result field. It starts as an
		/// empty instance and is never reset, so a dialog that closes without a button press
		/// returns whatever the field already holds.
		/// </summary>
		Logex.BusinessLogic.Definitions.DEMDocumentLineInfo goodsReceiptItemInfo = new Logex.BusinessLogic.Definitions.DEMDocumentLineInfo();
		#endregion

		#region Constructor
		public DEMGoodsReceipt(){
			InitializeComponent();
		}
		#endregion

		#region Event Methods
		protected override void OnLoad(EventArgs e)
        {
            // The handlers are attached here so both buttons are connected before the user can
            // press them in the first modal showing.
            demGoodsReceiptCtrl.ReprintBtnClicked += new DEMGoodsReceiptCtrl.ReprintBtnClickedDelegate(ReprintButtonClicked_Click);
            demGoodsReceiptCtrl.DeleteBtnClicked += new DEMGoodsReceiptCtrl.DeleteBtnClickedDelegate(DeleteButtonClicked_Click);
        }
        #endregion

        #region Public Methods
        public Logex.BusinessLogic.Definitions.DEMDocumentLineInfo ShowScreenGoodsReceipt(CultureInfo DefaultCultureInfo,
                                                                                        Localizer localizer, string initialErrorKey, string titleKey,
                                                                                        DataSet dsGoodsReceipts,Logex.Utilities.DEMEnumGoodsReceiptScreen screenID)
        {
            demGoodsReceiptCtrl.Title = Localizer.GUILocalizer.ResourceStore.GetValue<string>(titleKey);
            demGoodsReceiptCtrl.ScreenLocalizer = Localizer.GUILocalizer;
            demGoodsReceiptCtrl.InitialErrorKey = initialErrorKey;
            demGoodsReceiptCtrl.GoodsReceiptDS = dsGoodsReceipts;
            demGoodsReceiptCtrl.ScreenID = screenID;
            // Blocks until a handler closes or hides the form.
            this.ShowDialog();
            BringToFront();

            return goodsReceiptItemInfo;
        }
        #endregion

		#region Event Methods
		private void ReprintButtonClicked_Click(Logex.BusinessLogic.Definitions.DEMDocumentLineInfo objGoodsReceipt,Logex.Utilities.DEMEnumGoodsReceiptScreen screenId)
		{
			goodsReceiptItemInfo = objGoodsReceipt;
			Close();
		}

		private void DeleteButtonClicked_Click(Logex.BusinessLogic.Definitions.DEMDocumentLineInfo objGoodsReceipt,Logex.Utilities.DEMEnumGoodsReceiptScreen screenId)
		{
			goodsReceiptItemInfo = objGoodsReceipt;
			this.Hide();
		}
		#endregion

        public void ReloadGrid(DataSet dsGoodsReceipt)
        {
            this.demGoodsReceiptCtrl.GoodsReceiptDS = dsGoodsReceipt; 
            this.ShowDialog();
        }

	}
}
