namespace Alnevan.Screens.TouchScreens.Common
{
  partial class DEMSelectionScreenCtrl
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.tbSelectionScreen1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.lblFilterName = new System.Windows.Forms.Label();
            this.tbSelectionScreen = new System.Windows.Forms.TableLayoutPanel();
            this.btnScrollUp = new System.Windows.Forms.Button();
            this.btnScrollDown = new System.Windows.Forms.Button();
            this.btnShowSupplierGroup = new System.Windows.Forms.Button();
            this.btnShowAllOrders = new System.Windows.Forms.Button();
            this.btnShowAllSuppliers = new System.Windows.Forms.Button();
            this.btnShowAll = new System.Windows.Forms.Button();
            this.btnCreateBatch = new System.Windows.Forms.Button();
            this.btnShowAllItemsGroup = new System.Windows.Forms.Button();
            this.lblFilterNameVal = new System.Windows.Forms.Label();
            this.lblPage = new System.Windows.Forms.Label();
            this.tbSelectionScreen1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_keyboard
            // 
            this.m_keyboard.Location = new System.Drawing.Point(546, 601);
            this.m_keyboard.Size = new System.Drawing.Size(107, 55);
            // 
            // tbSelectionScreen1
            // 
            this.tbSelectionScreen1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(219)))), ((int)(((byte)(224)))));
            this.tbSelectionScreen1.ColumnCount = 11;
            this.tbSelectionScreen1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.7835456F));
            this.tbSelectionScreen1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.238F));
            this.tbSelectionScreen1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.35749F));
            this.tbSelectionScreen1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.562194F));
            this.tbSelectionScreen1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.309501F));
            this.tbSelectionScreen1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.87169F));
            this.tbSelectionScreen1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.87169F));
            this.tbSelectionScreen1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.75808F));
            this.tbSelectionScreen1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.7835456F));
            this.tbSelectionScreen1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.995103F));
            this.tbSelectionScreen1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.273262F));
            this.tbSelectionScreen1.Controls.Add(this.txtSearch, 2, 2);
            this.tbSelectionScreen1.Controls.Add(this.lblSearch, 1, 2);
            this.tbSelectionScreen1.Controls.Add(this.lblFilterName, 1, 4);
            this.tbSelectionScreen1.Controls.Add(this.tbSelectionScreen, 1, 6);
            this.tbSelectionScreen1.Controls.Add(this.btnScrollUp, 9, 6);
            this.tbSelectionScreen1.Controls.Add(this.btnScrollDown, 9, 12);
            this.tbSelectionScreen1.Controls.Add(this.btnShowSupplierGroup, 3, 2);
            this.tbSelectionScreen1.Controls.Add(this.btnShowAllOrders, 5, 2);
            this.tbSelectionScreen1.Controls.Add(this.btnShowAllSuppliers, 6, 2);
            this.tbSelectionScreen1.Controls.Add(this.btnShowAll, 3, 4);
            this.tbSelectionScreen1.Controls.Add(this.btnCreateBatch, 5, 4);
            this.tbSelectionScreen1.Controls.Add(this.btnShowAllItemsGroup, 6, 4);
            this.tbSelectionScreen1.Controls.Add(this.lblFilterNameVal, 2, 4);
            this.tbSelectionScreen1.Controls.Add(this.lblPage, 1, 19);
            this.tbSelectionScreen1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSelectionScreen1.Location = new System.Drawing.Point(0, 80);
            this.tbSelectionScreen1.Name = "tbSelectionScreen1";
            this.tbSelectionScreen1.RowCount = 20;
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.456311F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.6341733F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.061489F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.95126F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.569106F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.078425F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.623195F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.931337F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.088063F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.088063F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.088063F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.543637F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.198325F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.365848F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.198325F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.208593F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.360713F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.365848F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.340178F));
            this.tbSelectionScreen1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.712454F));
            this.tbSelectionScreen1.Size = new System.Drawing.Size(1020, 625);
            this.tbSelectionScreen1.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearch.Font = new System.Drawing.Font("Verdana", 24F);
            this.txtSearch.Location = new System.Drawing.Point(187, 15);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.ReadOnly = true;
            this.tbSelectionScreen1.SetRowSpan(this.txtSearch, 2);
            this.txtSearch.Size = new System.Drawing.Size(355, 46);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.TabStop = false;
            this.txtSearch.Click += new System.EventHandler(this.txtSearch_Click);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSearch.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblSearch.Location = new System.Drawing.Point(11, 12);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(170, 56);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "Search";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFilterName
            // 
            this.lblFilterName.AutoSize = true;
            this.lblFilterName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFilterName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterName.Location = new System.Drawing.Point(11, 73);
            this.lblFilterName.Name = "lblFilterName";
            this.lblFilterName.Size = new System.Drawing.Size(170, 53);
            this.lblFilterName.TabIndex = 16;
            this.lblFilterName.Text = "Filter Criteria:";
            this.lblFilterName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSelectionScreen
            // 
            this.tbSelectionScreen.ColumnCount = 5;
            this.tbSelectionScreen1.SetColumnSpan(this.tbSelectionScreen, 8);
            this.tbSelectionScreen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbSelectionScreen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbSelectionScreen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbSelectionScreen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbSelectionScreen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbSelectionScreen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbSelectionScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSelectionScreen.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSelectionScreen.Location = new System.Drawing.Point(8, 132);
            this.tbSelectionScreen.Margin = new System.Windows.Forms.Padding(0);
            this.tbSelectionScreen.Name = "tbSelectionScreen";
            this.tbSelectionScreen.RowCount = 1;
            this.tbSelectionScreen1.SetRowSpan(this.tbSelectionScreen, 12);
            this.tbSelectionScreen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbSelectionScreen.Size = new System.Drawing.Size(947, 458);
            this.tbSelectionScreen.TabIndex = 9;
            // 
            // btnScrollUp
            // 
            this.btnScrollUp.BackColor = System.Drawing.SystemColors.Control;
            this.btnScrollUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnScrollUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScrollUp.Location = new System.Drawing.Point(955, 132);
            this.btnScrollUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnScrollUp.Name = "btnScrollUp";
            this.tbSelectionScreen1.SetRowSpan(this.btnScrollUp, 6);
            this.btnScrollUp.Size = new System.Drawing.Size(51, 220);
            this.btnScrollUp.TabIndex = 6;
            this.btnScrollUp.UseVisualStyleBackColor = false;
            this.btnScrollUp.Click += new System.EventHandler(this.btnScrollUp_Click);
            // 
            // btnScrollDown
            // 
            this.btnScrollDown.BackColor = System.Drawing.SystemColors.Control;
            this.btnScrollDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnScrollDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScrollDown.Location = new System.Drawing.Point(955, 352);
            this.btnScrollDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnScrollDown.Name = "btnScrollDown";
            this.tbSelectionScreen1.SetRowSpan(this.btnScrollDown, 6);
            this.btnScrollDown.Size = new System.Drawing.Size(51, 238);
            this.btnScrollDown.TabIndex = 7;
            this.btnScrollDown.UseVisualStyleBackColor = false;
            this.btnScrollDown.Click += new System.EventHandler(this.btnScrollDown_Click);
            // 
            // btnShowSupplierGroup
            // 
            this.tbSelectionScreen1.SetColumnSpan(this.btnShowSupplierGroup, 2);
            this.btnShowSupplierGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnShowSupplierGroup.Enabled = false;
            this.btnShowSupplierGroup.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowSupplierGroup.Location = new System.Drawing.Point(548, 15);
            this.btnShowSupplierGroup.Name = "btnShowSupplierGroup";
            this.btnShowSupplierGroup.Size = new System.Drawing.Size(105, 50);
            this.btnShowSupplierGroup.TabIndex = 20;
            this.btnShowSupplierGroup.Text = "All Supplier Groups";
            this.btnShowSupplierGroup.UseVisualStyleBackColor = true;
            this.btnShowSupplierGroup.Visible = false;
            this.btnShowSupplierGroup.Click += new System.EventHandler(this.btnShowSupplierGroup_Click);
            // 
            // btnShowAllOrders
            // 
            this.btnShowAllOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnShowAllOrders.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowAllOrders.Location = new System.Drawing.Point(659, 15);
            this.btnShowAllOrders.Name = "btnShowAllOrders";
            this.btnShowAllOrders.Size = new System.Drawing.Size(105, 50);
            this.btnShowAllOrders.TabIndex = 15;
            this.btnShowAllOrders.Text = "Show all orders ";
            this.btnShowAllOrders.UseVisualStyleBackColor = true;
            this.btnShowAllOrders.Visible = false;
            this.btnShowAllOrders.Click += new System.EventHandler(this.btnShowAllOrders_Click);
            // 
            // btnShowAllSuppliers
            // 
            this.btnShowAllSuppliers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnShowAllSuppliers.Enabled = false;
            this.btnShowAllSuppliers.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowAllSuppliers.Location = new System.Drawing.Point(770, 15);
            this.btnShowAllSuppliers.Name = "btnShowAllSuppliers";
            this.btnShowAllSuppliers.Size = new System.Drawing.Size(105, 50);
            this.btnShowAllSuppliers.TabIndex = 14;
            this.btnShowAllSuppliers.Text = "Show all suppliers ";
            this.btnShowAllSuppliers.UseVisualStyleBackColor = true;
            this.btnShowAllSuppliers.Visible = false;
            this.btnShowAllSuppliers.Click += new System.EventHandler(this.btnShowAllSuppliers_Click);
            // 
            // btnShowAll
            // 
            this.tbSelectionScreen1.SetColumnSpan(this.btnShowAll, 2);
            this.btnShowAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnShowAll.Enabled = false;
            this.btnShowAll.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowAll.Location = new System.Drawing.Point(548, 76);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Size = new System.Drawing.Size(105, 47);
            this.btnShowAll.TabIndex = 11;
            this.btnShowAll.Text = "Show All";
            this.btnShowAll.UseVisualStyleBackColor = true;
            this.btnShowAll.Visible = false;
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // btnCreateBatch
            // 
            this.btnCreateBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCreateBatch.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreateBatch.Location = new System.Drawing.Point(659, 76);
            this.btnCreateBatch.Name = "btnCreateBatch";
            this.btnCreateBatch.Size = new System.Drawing.Size(105, 47);
            this.btnCreateBatch.TabIndex = 21;
            this.btnCreateBatch.Text = "Create Batch";
            this.btnCreateBatch.UseVisualStyleBackColor = true;
            this.btnCreateBatch.Visible = false;
            this.btnCreateBatch.Click += new System.EventHandler(this.btnCreateBatch_Click);
            // 
            // btnShowAllItemsGroup
            // 
            this.btnShowAllItemsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnShowAllItemsGroup.Enabled = false;
            this.btnShowAllItemsGroup.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowAllItemsGroup.Location = new System.Drawing.Point(770, 76);
            this.btnShowAllItemsGroup.Name = "btnShowAllItemsGroup";
            this.btnShowAllItemsGroup.Size = new System.Drawing.Size(105, 47);
            this.btnShowAllItemsGroup.TabIndex = 18;
            this.btnShowAllItemsGroup.Text = "Show Item Groups";
            this.btnShowAllItemsGroup.UseVisualStyleBackColor = true;
            this.btnShowAllItemsGroup.Visible = false;
            this.btnShowAllItemsGroup.Click += new System.EventHandler(this.btnShowAllItemsGroup_Click);
            // 
            // lblFilterNameVal
            // 
            this.lblFilterNameVal.AutoSize = true;
            this.lblFilterNameVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFilterNameVal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterNameVal.Location = new System.Drawing.Point(187, 73);
            this.lblFilterNameVal.Name = "lblFilterNameVal";
            this.lblFilterNameVal.Size = new System.Drawing.Size(355, 53);
            this.lblFilterNameVal.TabIndex = 13;
            this.lblFilterNameVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPage
            // 
            this.lblPage.AutoSize = true;
            this.tbSelectionScreen1.SetColumnSpan(this.lblPage, 9);
            this.lblPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPage.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblPage.Location = new System.Drawing.Point(11, 598);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(992, 27);
            this.lblPage.TabIndex = 10;
            this.lblPage.Text = "lblPagination";
            this.lblPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DEMSelectionScreenCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbSelectionScreen1);
            this.Name = "DEMSelectionScreenCtrl";
            this.Size = new System.Drawing.Size(1020, 765);
            this.Controls.SetChildIndex(this.m_keyboard, 0);
            this.Controls.SetChildIndex(this.tbSelectionScreen1, 0);
            this.tbSelectionScreen1.ResumeLayout(false);
            this.tbSelectionScreen1.PerformLayout();
            this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tbSelectionScreen1;
    private System.Windows.Forms.Label lblSearch;
    private System.Windows.Forms.Button btnScrollUp;
    private System.Windows.Forms.Button btnScrollDown;
    private System.Windows.Forms.Button btnShowAll;
        public System.Windows.Forms.TableLayoutPanel tbSelectionScreen;
        public System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnShowAllSuppliers;
        private System.Windows.Forms.Button btnShowAllOrders;
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.Label lblFilterName;
        private System.Windows.Forms.Label lblFilterNameVal;
        private System.Windows.Forms.Button btnShowAllItemsGroup;
        private System.Windows.Forms.Button btnShowSupplierGroup;
        private System.Windows.Forms.Button btnCreateBatch;
    }
}
