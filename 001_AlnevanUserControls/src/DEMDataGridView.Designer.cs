namespace Alnevan.UserControls
{
    partial class DEMDataGridView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DEMDataGridView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.m_tblPanelUpDown = new System.Windows.Forms.TableLayoutPanel();
            this.m_btnUp = new Produmex.Foundation.WinGui.TouchScreen.Button();
            this.m_btnDown = new Produmex.Foundation.WinGui.TouchScreen.Button();
            this.m_dataGridView = new Produmex.Foundation.WinGui.DataGridView();
            this.m_columnSelectedCheck = new System.Windows.Forms.DataGridViewImageColumn();
            this.m_tblPanelUpDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // m_tblPanelUpDown
            // 
            this.m_tblPanelUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tblPanelUpDown.ColumnCount = 1;
            this.m_tblPanelUpDown.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.m_tblPanelUpDown.Controls.Add(this.m_btnUp, 0, 0);
            this.m_tblPanelUpDown.Controls.Add(this.m_btnDown, 0, 1);
            this.m_tblPanelUpDown.Location = new System.Drawing.Point(575, 0);
            this.m_tblPanelUpDown.Name = "m_tblPanelUpDown";
            this.m_tblPanelUpDown.RowCount = 2;
            this.m_tblPanelUpDown.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.m_tblPanelUpDown.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.m_tblPanelUpDown.Size = new System.Drawing.Size(65, 480);
            this.m_tblPanelUpDown.TabIndex = 1;
            // 
            // m_btnUp
            // 
            this.m_btnUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.m_btnUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_btnUp.Font = new System.Drawing.Font("Verdana", 20.25F);
            this.m_btnUp.Image = ((System.Drawing.Image)(resources.GetObject("m_btnUp.Image")));
            this.m_btnUp.LocalizationKey = null;
            this.m_btnUp.Location = new System.Drawing.Point(0, 0);
            this.m_btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.m_btnUp.Name = "m_btnUp";
            this.m_btnUp.Selectable = false;
            this.m_btnUp.Size = new System.Drawing.Size(65, 240);
            this.m_btnUp.TabIndex = 0;
            this.m_btnUp.UseVisualStyleBackColor = false;
            this.m_btnUp.Click += new System.EventHandler(this.m_btnUp_Click);
            // 
            // m_btnDown
            // 
            this.m_btnDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.m_btnDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_btnDown.Font = new System.Drawing.Font("Verdana", 20.25F);
            this.m_btnDown.Image = ((System.Drawing.Image)(resources.GetObject("m_btnDown.Image")));
            this.m_btnDown.LocalizationKey = null;
            this.m_btnDown.Location = new System.Drawing.Point(0, 240);
            this.m_btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.m_btnDown.Name = "m_btnDown";
            this.m_btnDown.Selectable = false;
            this.m_btnDown.Size = new System.Drawing.Size(65, 240);
            this.m_btnDown.TabIndex = 1;
            this.m_btnDown.UseVisualStyleBackColor = true;
            this.m_btnDown.Click += new System.EventHandler(this.m_btnDown_Click);
            // 
            // m_dataGridView
            // 
            this.m_dataGridView.ActiveAlternateBackgroundColor = System.Drawing.Color.Red;
            this.m_dataGridView.ActiveBackgroundColor = System.Drawing.Color.Red;
            this.m_dataGridView.AllowUserToAddRows = false;
            this.m_dataGridView.AllowUserToDeleteRows = false;
            this.m_dataGridView.AllowUserToResizeColumns = false;
            this.m_dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            this.m_dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.m_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.m_dataGridView.BackgroundColor = System.Drawing.Color.White;
            this.m_dataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.m_dataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.m_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.m_columnSelectedCheck});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m_dataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.m_dataGridView.EnableHeadersVisualStyles = false;
            this.m_dataGridView.GridColor = System.Drawing.Color.AliceBlue;
            this.m_dataGridView.Location = new System.Drawing.Point(0, 0);
            this.m_dataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.m_dataGridView.Name = "m_dataGridView";
            this.m_dataGridView.ReadOnly = true;
            this.m_dataGridView.RowHeadersVisible = false;
            this.m_dataGridView.RowTemplate.Height = 50;
            this.m_dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.m_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_dataGridView.Size = new System.Drawing.Size(575, 480);
            this.m_dataGridView.TabIndex = 0;
            this.m_dataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.m_dataGridView_CellFormatting);
            this.m_dataGridView.CurrentCellChanged += new System.EventHandler(this.m_dataGridView_CurrentCellChanged);
            this.m_dataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.m_dataGridView_DataBindingComplete);
            this.m_dataGridView.SelectionChanged += new System.EventHandler(this.m_dataGridView_SelectionChanged);
            // 
            // m_columnSelectedCheck
            // 
            this.m_columnSelectedCheck.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.m_columnSelectedCheck.HeaderText = "";
            this.m_columnSelectedCheck.Name = "m_columnSelectedCheck";
            this.m_columnSelectedCheck.ReadOnly = true;
            this.m_columnSelectedCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_columnSelectedCheck.Visible = false;
            this.m_columnSelectedCheck.Width = 5;
            // 
            // DEMDataGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_tblPanelUpDown);
            this.Controls.Add(this.m_dataGridView);
            this.Name = "DEMDataGridView";
            this.m_tblPanelUpDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Produmex.Foundation.WinGui.DataGridView m_dataGridView;
        private System.Windows.Forms.TableLayoutPanel m_tblPanelUpDown;
        private Produmex.Foundation.WinGui.TouchScreen.Button m_btnUp;
        private Produmex.Foundation.WinGui.TouchScreen.Button m_btnDown;
        private System.Windows.Forms.DataGridViewImageColumn m_columnSelectedCheck;
    }
}
