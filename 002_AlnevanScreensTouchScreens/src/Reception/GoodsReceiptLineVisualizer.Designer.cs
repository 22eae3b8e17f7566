using System.Windows.Forms;

namespace Alnevan.Screens.TouchScreens.Reception {
    partial class GoodsReceiptLineVisualizer {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.m_lblItemDescription = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.m_lblDocEntry = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.m_lblSSCC = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.m_lblUOM2Unit = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.m_lblDocDate = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.m_lblBatch2 = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.m_lblBatch1 = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.m_lblQty = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.m_lblWeight = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.lblSSCName = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.m_lblQtUnit = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.m_lblPONum = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.m_lblPONumValue = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.SuspendLayout();
            // 
            // m_lblItemDescription
            // 
            this.m_lblItemDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblItemDescription.LocalizationKey = null;
            this.m_lblItemDescription.Location = new System.Drawing.Point(3, 3);
            this.m_lblItemDescription.Name = "m_lblItemDescription";
            this.m_lblItemDescription.Size = new System.Drawing.Size(363, 30);
            this.m_lblItemDescription.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LightCyanMediumSizeFont;
            this.m_lblItemDescription.TabIndex = 4;
            this.m_lblItemDescription.Text = "BeefCarcass abcdefghijklmnopqrstuv";
            this.m_lblItemDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblItemDescription.UseMnemonic = false;
            // 
            // m_lblDocEntry
            // 
            this.m_lblDocEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblDocEntry.LocalizationKey = null;
            this.m_lblDocEntry.Location = new System.Drawing.Point(3, 43);
            this.m_lblDocEntry.Name = "m_lblDocEntry";
            this.m_lblDocEntry.Size = new System.Drawing.Size(111, 30);
            this.m_lblDocEntry.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LightCyanMediumSizeFont;
            this.m_lblDocEntry.TabIndex = 10;
            this.m_lblDocEntry.Text = "DocEntry";
            this.m_lblDocEntry.UseMnemonic = false;
            // 
            // m_lblSSCC
            // 
            this.m_lblSSCC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblSSCC.LocalizationKey = null;
            this.m_lblSSCC.Location = new System.Drawing.Point(667, 3);
            this.m_lblSSCC.Name = "m_lblSSCC";
            this.m_lblSSCC.Size = new System.Drawing.Size(217, 30);
            this.m_lblSSCC.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LightCyanMediumSizeFont;
            this.m_lblSSCC.TabIndex = 11;
            this.m_lblSSCC.Text = "00000000000001256";
            this.m_lblSSCC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblSSCC.UseMnemonic = false;
            // 
            // m_lblUOM2Unit
            // 
            this.m_lblUOM2Unit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblUOM2Unit.LocalizationKey = null;
            this.m_lblUOM2Unit.Location = new System.Drawing.Point(393, 38);
            this.m_lblUOM2Unit.Name = "m_lblUOM2Unit";
            this.m_lblUOM2Unit.Size = new System.Drawing.Size(45, 30);
            this.m_lblUOM2Unit.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LightCyanMediumSizeFont;
            this.m_lblUOM2Unit.TabIndex = 18;
            this.m_lblUOM2Unit.Text = "kg";
            this.m_lblUOM2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_lblUOM2Unit.UseMnemonic = false;
            // 
            // m_lblDocDate
            // 
            this.m_lblDocDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblDocDate.LocalizationKey = null;
            this.m_lblDocDate.Location = new System.Drawing.Point(752, 38);
            this.m_lblDocDate.Name = "m_lblDocDate";
            this.m_lblDocDate.Size = new System.Drawing.Size(132, 30);
            this.m_lblDocDate.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LightCyanMediumSizeFont;
            this.m_lblDocDate.TabIndex = 17;
            this.m_lblDocDate.Text = "04/05/2015";
            this.m_lblDocDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_lblDocDate.UseMnemonic = false;
            // 
            // m_lblBatch2
            // 
            this.m_lblBatch2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblBatch2.LocalizationKey = null;
            this.m_lblBatch2.Location = new System.Drawing.Point(585, 38);
            this.m_lblBatch2.Name = "m_lblBatch2";
            this.m_lblBatch2.Size = new System.Drawing.Size(197, 30);
            this.m_lblBatch2.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LightCyanMediumSizeFont;
            this.m_lblBatch2.TabIndex = 16;
            this.m_lblBatch2.Text = "batch20000";
            this.m_lblBatch2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_lblBatch2.UseMnemonic = false;
            // 
            // m_lblBatch1
            // 
            this.m_lblBatch1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblBatch1.LocalizationKey = null;
            this.m_lblBatch1.Location = new System.Drawing.Point(426, 38);
            this.m_lblBatch1.Name = "m_lblBatch1";
            this.m_lblBatch1.Size = new System.Drawing.Size(179, 30);
            this.m_lblBatch1.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LightCyanMediumSizeFont;
            this.m_lblBatch1.TabIndex = 15;
            this.m_lblBatch1.Text = "batch10000";
            this.m_lblBatch1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_lblBatch1.UseMnemonic = false;
            // 
            // m_lblQty
            // 
            this.m_lblQty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblQty.LocalizationKey = null;
            this.m_lblQty.Location = new System.Drawing.Point(174, 38);
            this.m_lblQty.Name = "m_lblQty";
            this.m_lblQty.Size = new System.Drawing.Size(87, 30);
            this.m_lblQty.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LightCyanMediumSizeFont;
            this.m_lblQty.TabIndex = 14;
            this.m_lblQty.Text = "10000";
            this.m_lblQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_lblQty.UseMnemonic = false;
            // 
            // m_lblWeight
            // 
            this.m_lblWeight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblWeight.LocalizationKey = null;
            this.m_lblWeight.Location = new System.Drawing.Point(318, 38);
            this.m_lblWeight.Name = "m_lblWeight";
            this.m_lblWeight.Size = new System.Drawing.Size(87, 30);
            this.m_lblWeight.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LightCyanMediumSizeFont;
            this.m_lblWeight.TabIndex = 13;
            this.m_lblWeight.Text = "111.11";
            this.m_lblWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_lblWeight.UseMnemonic = false;
            // 
            // lblSSCName
            // 
            this.lblSSCName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSSCName.LocalizationKey = null;
            this.lblSSCName.Location = new System.Drawing.Point(589, 3);
            this.lblSSCName.Name = "lblSSCName";
            this.lblSSCName.Size = new System.Drawing.Size(72, 30);
            this.lblSSCName.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LightCyanMediumSizeFont;
            this.lblSSCName.TabIndex = 19;
            this.lblSSCName.Text = "SSCC:";
            this.lblSSCName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSSCName.UseMnemonic = false;
            // 
            // m_lblQtUnit
            // 
            this.m_lblQtUnit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblQtUnit.LocalizationKey = null;
            this.m_lblQtUnit.Location = new System.Drawing.Point(245, 38);
            this.m_lblQtUnit.Name = "m_lblQtUnit";
            this.m_lblQtUnit.Size = new System.Drawing.Size(78, 30);
            this.m_lblQtUnit.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LightCyanMediumSizeFont;
            this.m_lblQtUnit.TabIndex = 20;
            this.m_lblQtUnit.Text = "pieces";
            this.m_lblQtUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_lblQtUnit.UseMnemonic = false;
            // 
            // m_lblPONum
            // 
            this.m_lblPONum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblPONum.LocalizationKey = null;
            this.m_lblPONum.Location = new System.Drawing.Point(396, 3);
            this.m_lblPONum.Name = "m_lblPONum";
            this.m_lblPONum.Size = new System.Drawing.Size(114, 30);
            this.m_lblPONum.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LightCyanMediumSizeFont;
            this.m_lblPONum.TabIndex = 21;
            this.m_lblPONum.Text = "PO Num:";
            this.m_lblPONum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_lblPONum.UseMnemonic = false;
            // 
            // m_lblPONumValue
            // 
            this.m_lblPONumValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblPONumValue.LocalizationKey = null;
            this.m_lblPONumValue.Location = new System.Drawing.Point(484, 3);
            this.m_lblPONumValue.Name = "m_lblPONumValue";
            this.m_lblPONumValue.Size = new System.Drawing.Size(111, 30);
            this.m_lblPONumValue.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.LightCyanMediumSizeFont;
            this.m_lblPONumValue.TabIndex = 22;
            this.m_lblPONumValue.Text = "21254";
            this.m_lblPONumValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_lblPONumValue.UseMnemonic = false;
            // 
            // GoodsReceiptLineVisualizer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.m_lblPONumValue);
            this.Controls.Add(this.m_lblPONum);
            this.Controls.Add(this.m_lblQtUnit);
            this.Controls.Add(this.lblSSCName);
            this.Controls.Add(this.m_lblUOM2Unit);
            this.Controls.Add(this.m_lblDocDate);
            this.Controls.Add(this.m_lblBatch2);
            this.Controls.Add(this.m_lblBatch1);
            this.Controls.Add(this.m_lblQty);
            this.Controls.Add(this.m_lblWeight);
            this.Controls.Add(this.m_lblSSCC);
            this.Controls.Add(this.m_lblDocEntry);
            this.Controls.Add(this.m_lblItemDescription);
            this.Name = "GoodsReceiptLineVisualizer";
            this.Size = new System.Drawing.Size(887, 82);
            this.ResumeLayout(false);

        }

        #endregion

        private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblItemDescription;
        private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblDocEntry;
        private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblSSCC;
        private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblUOM2Unit;
        private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblDocDate;
        private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblBatch2;
        private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblBatch1;
        private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblQty;
        private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblWeight;
        private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel lblSSCName;
        private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblQtUnit;
        private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblPONum;
        private Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel m_lblPONumValue;
    }
}
