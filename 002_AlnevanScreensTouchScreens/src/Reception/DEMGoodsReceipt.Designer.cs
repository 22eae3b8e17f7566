using System.ComponentModel;

namespace Alnevan.Screens.TouchScreens.Reception 
{
    public partial class DEMGoodsReceipt {
        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.demGoodsReceiptCtrl = new Alnevan.Screens.TouchScreens.Reception.DEMGoodsReceiptCtrl();
            this.SuspendLayout();
            // 
            // demGoodsReceiptCtrl
            // 
            this.demGoodsReceiptCtrl.AllowGS1_128 = true;
            this.demGoodsReceiptCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(219)))), ((int)(((byte)(224)))));
            this.demGoodsReceiptCtrl.ErrorBackColor = System.Drawing.Color.DarkOrange;
            this.demGoodsReceiptCtrl.LocalizationKey = null;
            this.demGoodsReceiptCtrl.Location = new System.Drawing.Point(-5, -4);
            this.demGoodsReceiptCtrl.MessageBackColor = System.Drawing.SystemColors.Control;
            this.demGoodsReceiptCtrl.Name = "demGoodsReceiptCtrl";
            this.demGoodsReceiptCtrl.PONumber = 0;
            this.demGoodsReceiptCtrl.ScreenLocalizer = null;
            this.demGoodsReceiptCtrl.ScreenMenuBackColor = System.Drawing.SystemColors.Control;
            this.demGoodsReceiptCtrl.Size = new System.Drawing.Size(1020, 760);
            this.demGoodsReceiptCtrl.TabIndex = 0;
            this.demGoodsReceiptCtrl.Title = "Screen Title Comes Here";
            // 
            // DEMGoodsReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 752);
            this.ControlBox = false;
            this.Controls.Add(this.demGoodsReceiptCtrl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DEMGoodsReceipt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
        #endregion
        public DEMGoodsReceiptCtrl demGoodsReceiptCtrl;
    }
}
