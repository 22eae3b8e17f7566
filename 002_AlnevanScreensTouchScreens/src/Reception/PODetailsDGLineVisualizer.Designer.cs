namespace Alnevan.Screens.TouchScreens.Reception {
	partial class PODetailsDGLineVisualizer {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.m_lblWtOrdered = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
			this.m_lblItemName = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
			this.m_lblQtyOrdered = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
			this.m_lblQtyReceived = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
			this.m_lblWtReceived = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
			this.m_lblQtyOutstanding = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
			this.m_lblWtOutstanding = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
			this.m_lblUOM1Unit = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
			this.m_lblUOM2Unit = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
			this.SuspendLayout();
			// 
			// m_lblWtOrdered
			// 
			this.m_lblWtOrdered.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblWtOrdered.LocalizationKey = null;
			this.m_lblWtOrdered.Location = new System.Drawing.Point(414, 0);
			this.m_lblWtOrdered.Name = "m_lblWtOrdered";
			this.m_lblWtOrdered.Size = new System.Drawing.Size(100, 24);
			this.m_lblWtOrdered.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LC9;
			this.m_lblWtOrdered.TabIndex = 3;
			this.m_lblWtOrdered.Text = "111.11";
			this.m_lblWtOrdered.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblWtOrdered.UseMnemonic = false;
			// 
			// m_lblItemName
			// 
			this.m_lblItemName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblItemName.LocalizationKey = null;
			this.m_lblItemName.Location = new System.Drawing.Point(3, 0);
			this.m_lblItemName.Name = "m_lblItemName";
			this.m_lblItemName.Size = new System.Drawing.Size(306, 53);
			this.m_lblItemName.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LC9;
			this.m_lblItemName.TabIndex = 4;
			this.m_lblItemName.Text = "Item Name abc def ghi jkl mno opqr";
			this.m_lblItemName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblItemName.UseMnemonic = false;
			// 
			// m_lblQtyOrdered
			// 
			this.m_lblQtyOrdered.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblQtyOrdered.LocalizationKey = null;
			this.m_lblQtyOrdered.Location = new System.Drawing.Point(414, 25);
			this.m_lblQtyOrdered.Name = "m_lblQtyOrdered";
			this.m_lblQtyOrdered.Size = new System.Drawing.Size(100, 24);
			this.m_lblQtyOrdered.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LC9;
			this.m_lblQtyOrdered.TabIndex = 5;
			this.m_lblQtyOrdered.Text = "10000";
			this.m_lblQtyOrdered.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblQtyOrdered.UseMnemonic = false;
			// 
			// m_lblQtyReceived
			// 
			this.m_lblQtyReceived.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblQtyReceived.LocalizationKey = null;
			this.m_lblQtyReceived.Location = new System.Drawing.Point(531, 25);
			this.m_lblQtyReceived.Name = "m_lblQtyReceived";
			this.m_lblQtyReceived.Size = new System.Drawing.Size(100, 24);
			this.m_lblQtyReceived.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LC9;
			this.m_lblQtyReceived.TabIndex = 7;
			this.m_lblQtyReceived.Text = "20000";
			this.m_lblQtyReceived.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblQtyReceived.UseMnemonic = false;
			// 
			// m_lblWtReceived
			// 
			this.m_lblWtReceived.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblWtReceived.LocalizationKey = null;
			this.m_lblWtReceived.Location = new System.Drawing.Point(531, 0);
			this.m_lblWtReceived.Name = "m_lblWtReceived";
			this.m_lblWtReceived.Size = new System.Drawing.Size(100, 24);
			this.m_lblWtReceived.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LC9;
			this.m_lblWtReceived.TabIndex = 6;
			this.m_lblWtReceived.Text = "11.11";
			this.m_lblWtReceived.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblWtReceived.UseMnemonic = false;
			// 
			// m_lblQtyOutstanding
			// 
			this.m_lblQtyOutstanding.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblQtyOutstanding.LocalizationKey = null;
			this.m_lblQtyOutstanding.Location = new System.Drawing.Point(637, 25);
			this.m_lblQtyOutstanding.Name = "m_lblQtyOutstanding";
			this.m_lblQtyOutstanding.Size = new System.Drawing.Size(101, 24);
			this.m_lblQtyOutstanding.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LC9;
			this.m_lblQtyOutstanding.TabIndex = 9;
			this.m_lblQtyOutstanding.Text = "80000";
			this.m_lblQtyOutstanding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblQtyOutstanding.UseMnemonic = false;
			// 
			// m_lblWtOutstanding
			// 
			this.m_lblWtOutstanding.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblWtOutstanding.LocalizationKey = null;
			this.m_lblWtOutstanding.Location = new System.Drawing.Point(637, 0);
			this.m_lblWtOutstanding.Name = "m_lblWtOutstanding";
			this.m_lblWtOutstanding.Size = new System.Drawing.Size(101, 24);
			this.m_lblWtOutstanding.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LC9;
			this.m_lblWtOutstanding.TabIndex = 8;
			this.m_lblWtOutstanding.Text = "100.00";
			this.m_lblWtOutstanding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblWtOutstanding.UseMnemonic = false;
			// 
			// m_lblUOM1Unit
			// 
			this.m_lblUOM1Unit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblUOM1Unit.LocalizationKey = null;
			this.m_lblUOM1Unit.Location = new System.Drawing.Point(310, 3);
			this.m_lblUOM1Unit.Name = "m_lblUOM1Unit";
			this.m_lblUOM1Unit.Size = new System.Drawing.Size(44, 24);
			this.m_lblUOM1Unit.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LC9;
			this.m_lblUOM1Unit.TabIndex = 10;
			this.m_lblUOM1Unit.Text = "kg";
			this.m_lblUOM1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblUOM1Unit.UseMnemonic = false;
			// 
			// m_lblUOM2Unit
			// 
			this.m_lblUOM2Unit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblUOM2Unit.LocalizationKey = null;
			this.m_lblUOM2Unit.Location = new System.Drawing.Point(310, 25);
			this.m_lblUOM2Unit.Name = "m_lblUOM2Unit";
			this.m_lblUOM2Unit.Size = new System.Drawing.Size(75, 30);
			this.m_lblUOM2Unit.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LC9;
			this.m_lblUOM2Unit.TabIndex = 13;
			this.m_lblUOM2Unit.Text = "pieces";
			this.m_lblUOM2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblUOM2Unit.UseMnemonic = false;
			// 
			// PODetailsDGLineVisualizer
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.m_lblUOM2Unit);
			this.Controls.Add(this.m_lblUOM1Unit);
			this.Controls.Add(this.m_lblQtyOutstanding);
			this.Controls.Add(this.m_lblWtOutstanding);
			this.Controls.Add(this.m_lblQtyReceived);
			this.Controls.Add(this.m_lblWtReceived);
			this.Controls.Add(this.m_lblQtyOrdered);
			this.Controls.Add(this.m_lblItemName);
			this.Controls.Add(this.m_lblWtOrdered);
			this.Name = "PODetailsDGLineVisualizer";
			this.Size = new System.Drawing.Size(750, 55);
			this.ResumeLayout(false);

		}
		#endregion

		private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblWtOrdered;
		private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblItemName;
		private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblQtyOrdered;
		private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblQtyReceived;
		private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblWtReceived;
		private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblQtyOutstanding;
		private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblWtOutstanding;
		private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblUOM1Unit;
		private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblUOM2Unit;
    }
}
