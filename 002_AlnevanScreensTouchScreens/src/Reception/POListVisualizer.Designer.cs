using System.Diagnostics.CodeAnalysis;
using Produmex.Foundation.WinGui.TouchScreen;
using System.ComponentModel;

namespace Alnevan.Screens.TouchScreens.Reception
{

    public partial class POListVisualizer : System.Windows.Forms.UserControl, ISupportInitialize
    {
        [SuppressMessage("Microsoft.Naming", "CA1720", Justification = "Needed by UI.")]
        [SuppressMessage("Microsoft.Naming", "CA2204", Justification = "Needed by UI.")]
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds non-visual components, hence the
            // check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// These texts are sample values only, replaced when EndInit runs.
        /// </summary>
        TransparentStyledLabel m_lblSupplierName;
        TransparentStyledLabel m_lblOtherRef;
        TransparentStyledLabel m_lblPONotes;
        TransparentStyledLabel m_lblDueDate;
        TransparentStyledLabel m_lblPONumber;

        private void InitializeComponent()
        {
            this.m_lblSupplierName = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.m_lblOtherRef = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.m_lblPONotes = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.m_lblDueDate = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.m_lblPONumber = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.lblOrderNotes = new Produmex.Foundation.WinGui.TouchScreen.TransparentStyledLabel();
            this.SuspendLayout();
            // 
            // m_lblSupplierName
            // 
            this.m_lblSupplierName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblSupplierName.LocalizationKey = null;
            this.m_lblSupplierName.Location = new System.Drawing.Point(3, 28);
            this.m_lblSupplierName.Name = "m_lblSupplierName";
            this.m_lblSupplierName.Size = new System.Drawing.Size(788, 34);
            this.m_lblSupplierName.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.Type1;
            this.m_lblSupplierName.TabIndex = 1;
            this.m_lblSupplierName.Text = "Supplier name";
            this.m_lblSupplierName.UseMnemonic = false;
            // 
            // m_lblOtherRef
            // 
            this.m_lblOtherRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblOtherRef.LocalizationKey = null;
            this.m_lblOtherRef.Location = new System.Drawing.Point(3, 0);
            this.m_lblOtherRef.Name = "m_lblOtherRef";
            this.m_lblOtherRef.Size = new System.Drawing.Size(782, 30);
            this.m_lblOtherRef.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.Type3;
            this.m_lblOtherRef.TabIndex = 1;
            this.m_lblOtherRef.Text = "1234567";
            this.m_lblOtherRef.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_lblOtherRef.UseMnemonic = false;
            // 
            // m_lblPONotes
            // 
            this.m_lblPONotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblPONotes.LocalizationKey = null;
            this.m_lblPONotes.Location = new System.Drawing.Point(71, 54);
            this.m_lblPONotes.Name = "m_lblPONotes";
            this.m_lblPONotes.Size = new System.Drawing.Size(714, 22);
            this.m_lblPONotes.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.Type2;
            this.m_lblPONotes.TabIndex = 2;
            this.m_lblPONotes.Text = "Order Notes";
            this.m_lblPONotes.UseMnemonic = false;
            // 
            // m_lblDueDate
            // 
            this.m_lblDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblDueDate.LocalizationKey = null;
            this.m_lblDueDate.Location = new System.Drawing.Point(499, -2);
            this.m_lblDueDate.Name = "m_lblDueDate";
            this.m_lblDueDate.Size = new System.Drawing.Size(289, 30);
            this.m_lblDueDate.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.Type3;
            this.m_lblDueDate.TabIndex = 3;
            this.m_lblDueDate.Text = "27/04/15";
            this.m_lblDueDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.m_lblDueDate.UseMnemonic = false;
            // 
            // m_lblPONumber
            // 
            this.m_lblPONumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblPONumber.LocalizationKey = null;
            this.m_lblPONumber.Location = new System.Drawing.Point(3, -2);
            this.m_lblPONumber.Name = "m_lblPONumber";
            this.m_lblPONumber.Size = new System.Drawing.Size(163, 30);
            this.m_lblPONumber.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.Type1;
            this.m_lblPONumber.TabIndex = 4;
            this.m_lblPONumber.Text = "87654321";
            this.m_lblPONumber.UseMnemonic = false;
            // 
            // lblOrderNotes
            // 
            this.lblOrderNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrderNotes.LocalizationKey = null;
            this.lblOrderNotes.Location = new System.Drawing.Point(3, 54);
            this.lblOrderNotes.Name = "lblOrderNotes";
            this.lblOrderNotes.Size = new System.Drawing.Size(78, 22);
            this.lblOrderNotes.Style = Produmex.Foundation.WinGui.TransparentLabelStyle.Type9;
            this.lblOrderNotes.TabIndex = 5;
            this.lblOrderNotes.Text = "Notes:";
            this.lblOrderNotes.UseMnemonic = false;
            // 
            // POListVisualizer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblOrderNotes);
            this.Controls.Add(this.m_lblPONumber);
            this.Controls.Add(this.m_lblDueDate);
            this.Controls.Add(this.m_lblPONotes);
            this.Controls.Add(this.m_lblSupplierName);
            this.Controls.Add(this.m_lblOtherRef);
            this.Name = "POListVisualizer";
            this.Size = new System.Drawing.Size(788, 81);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// A static caption, so it has no backing property and is never refilled.
        /// </summary>
        TransparentStyledLabel lblOrderNotes;

        private System.ComponentModel.IContainer components = null;
    }
}
