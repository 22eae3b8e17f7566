using System.ComponentModel;

using Produmex.Foundation.Globalization;

namespace Alnevan.Screens.TouchScreens.Common {
    public partial class DEMSelectionScreen {
        private IContainer components =  null;

        protected override void Dispose (bool disposing)
        {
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
        private void InitializeComponent() 
        {
            this.demSelectionScreenCtrl = new Alnevan.Screens.TouchScreens.Common.DEMSelectionScreenCtrl();
            this.SuspendLayout();
            // 
            // demSelectionScreenCtrl
            // 
            this.demSelectionScreenCtrl.AllowGS1_128 = true;
            this.demSelectionScreenCtrl.BackBtnClicked = false;
            this.demSelectionScreenCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(219)))), ((int)(((byte)(224)))));
            this.demSelectionScreenCtrl.ColsToDisplay = null;
            this.demSelectionScreenCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.demSelectionScreenCtrl.ErrorBackColor = System.Drawing.Color.DarkOrange;
            this.demSelectionScreenCtrl.LocalizationKey = null;
            this.demSelectionScreenCtrl.Location = new System.Drawing.Point(0, 0);
            this.demSelectionScreenCtrl.MessageBackColor = System.Drawing.SystemColors.Control;
            this.demSelectionScreenCtrl.Name = "demSelectionScreenCtrl";
            this.demSelectionScreenCtrl.PKTag = null;
            this.demSelectionScreenCtrl.ScreenLocalizer = null;
            this.demSelectionScreenCtrl.ScreenMenuBackColor = System.Drawing.SystemColors.Control;
            this.demSelectionScreenCtrl.SelectedDocObjType = null;
            this.demSelectionScreenCtrl.SelectedValueCode = null;
            this.demSelectionScreenCtrl.SelectedValueName = null;
            this.demSelectionScreenCtrl.Size = new System.Drawing.Size(1008, 752);
            this.demSelectionScreenCtrl.TabIndex = 0;
            this.demSelectionScreenCtrl.Title = "";
            this.demSelectionScreenCtrl.ValueTextEditor = null;
            // 
            // DemSelectionScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 752);
            this.ControlBox = false;
            this.Controls.Add(this.demSelectionScreenCtrl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DemSelectionScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
        #endregion
        public DEMSelectionScreenCtrl demSelectionScreenCtrl;

    }
}
