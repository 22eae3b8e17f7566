using System;
using System.ComponentModel;
using System.Windows.Forms;
using Produmex.Foundation.WinGui.TouchScreen;

namespace Alnevan.Screens.TouchScreens.Reception
{
    partial class POList
    {
        /// <summary> 
        /// Variable označující, zda má být uvolněny všechny používané prostředky.
        /// </summary>
        ///
        private IContainer components = null;

        private Produmex.Foundation.WinGui.TouchScreen.DataGrid m_dgPO;
        private TextBoxWithHint m_txtPO;
        private StyledLabel lblPONumber;
        private TableLayoutPanel tableLayoutPanel1;
        private StyledLabel lblSupplierRef;
        private StyledLabel lblPODueDate;


        /// <summary> 
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek uvolnit; jinak hodnota false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře komponent

        /// <summary> 
        /// Metoda vyžadovaná pro Návrháře - neupravujte
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_dgPO = new Produmex.Foundation.WinGui.TouchScreen.DataGrid();
            this.m_txtPO = new Produmex.Foundation.WinGui.TouchScreen.TextBoxWithHint();
            this.lblPONumber = new Produmex.Foundation.WinGui.TouchScreen.StyledLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPODueDate = new Produmex.Foundation.WinGui.TouchScreen.StyledLabel();
            this.lblSupplierRef = new Produmex.Foundation.WinGui.TouchScreen.StyledLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_dgPO
            // 
            this.m_dgPO.ActiveAlternateBackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.m_dgPO.ActiveBackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.m_dgPO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_dgPO.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.m_dgPO.ColumnHeadersHeight = 23;
            this.m_dgPO.ColumnHeadersVisible = false;
            this.m_dgPO.DataSource = null;
            this.m_dgPO.Location = new System.Drawing.Point(3, 184);
            this.m_dgPO.Margin = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.m_dgPO.MultiSelect = false;
            this.m_dgPO.Name = "m_dgPO";
            this.m_dgPO.RowHeight = 104;
            this.m_dgPO.Size = new System.Drawing.Size(1021, 521);
            this.m_dgPO.TabIndex = 26;
            this.m_dgPO.Enter += new System.EventHandler(this.m_dgPO_Enter);
            // 
            // m_txtPO
            // 
            this.m_txtPO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtPO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtPO.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtPO.ForeColor = System.Drawing.Color.Black;
            this.m_txtPO.LocalizationKey = null;
            this.m_txtPO.Location = new System.Drawing.Point(3, 96);
            this.m_txtPO.Margin = new System.Windows.Forms.Padding(2);
            this.m_txtPO.Name = "m_txtPO";
            this.m_txtPO.Size = new System.Drawing.Size(1018, 40);
            this.m_txtPO.TabIndex = 27;
            this.m_txtPO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_txtPO.TextChanged += new System.EventHandler(this.m_txtPO_TextChanged);
            this.m_txtPO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m_txtPO_KeyPress);
            // 
            // lblPONumber
            // 
            this.lblPONumber.AutoSize = true;
            this.lblPONumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPONumber.LocalizationKey = null;
            this.lblPONumber.Location = new System.Drawing.Point(0, 0);
            this.lblPONumber.Margin = new System.Windows.Forms.Padding(0);
            this.lblPONumber.MaximumSize = new System.Drawing.Size(0, 30);
            this.lblPONumber.Name = "lblPONumber";
            this.lblPONumber.Size = new System.Drawing.Size(312, 29);
            this.lblPONumber.Style = Produmex.Foundation.WinGui.LabelStyle.SmallFont;
            this.lblPONumber.TabIndex = 98;
            this.lblPONumber.Text = "PO Number";
            this.lblPONumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPONumber.UseMnemonic = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lblPODueDate, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPONumber, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSupplierRef, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 155);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(938, 29);
            this.tableLayoutPanel1.TabIndex = 99;
            // 
            // lblPODueDate
            // 
            this.lblPODueDate.AutoSize = true;
            this.lblPODueDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPODueDate.LocalizationKey = null;
            this.lblPODueDate.Location = new System.Drawing.Point(624, 0);
            this.lblPODueDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblPODueDate.MaximumSize = new System.Drawing.Size(0, 30);
            this.lblPODueDate.Name = "lblPODueDate";
            this.lblPODueDate.Size = new System.Drawing.Size(314, 29);
            this.lblPODueDate.Style = Produmex.Foundation.WinGui.LabelStyle.SmallFont;
            this.lblPODueDate.TabIndex = 100;
            this.lblPODueDate.Text = "Due Date";
            this.lblPODueDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPODueDate.UseMnemonic = false;
            // 
            // lblSupplierRef
            // 
            this.lblSupplierRef.AutoSize = true;
            this.lblSupplierRef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSupplierRef.LocalizationKey = null;
            this.lblSupplierRef.Location = new System.Drawing.Point(312, 0);
            this.lblSupplierRef.Margin = new System.Windows.Forms.Padding(0);
            this.lblSupplierRef.MaximumSize = new System.Drawing.Size(0, 30);
            this.lblSupplierRef.Name = "lblSupplierRef";
            this.lblSupplierRef.Size = new System.Drawing.Size(312, 29);
            this.lblSupplierRef.Style = Produmex.Foundation.WinGui.LabelStyle.SmallFont;
            this.lblSupplierRef.TabIndex = 99;
            this.lblSupplierRef.Text = "Supplier Ref. ";
            this.lblSupplierRef.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSupplierRef.UseMnemonic = false;
            // 
            // POList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.m_txtPO);
            this.Controls.Add(this.m_dgPO);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "POList";
            this.Controls.SetChildIndex(this.m_keyboard, 0);
            this.Controls.SetChildIndex(this.m_dgPO, 0);
            this.Controls.SetChildIndex(this.m_txtPO, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
