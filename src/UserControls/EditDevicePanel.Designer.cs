namespace CopyToSmartphone.UserControls
{
    partial class EditDevicePanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblDelete = new MetroFramework.Controls.MetroLink();
            this.whitePanel = new MetroFramework.Controls.MetroPanel();
            this.whitePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDelete
            // 
            this.lblDelete.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.lblDelete.FontWeight = MetroFramework.Drawing.MetroFontWeight.Regular;
            this.lblDelete.Location = new System.Drawing.Point(257, 0);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(15, 30);
            this.lblDelete.TabIndex = 24;
            this.lblDelete.Text = "X";
            this.lblDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDelete.UseStyleColors = true;
            this.lblDelete.Click += new System.EventHandler(this.lblDelete_Click);
            // 
            // whitePanel
            // 
            this.whitePanel.BackColor = System.Drawing.Color.White;
            this.whitePanel.Controls.Add(this.lblDelete);
            this.whitePanel.HorizontalScrollbarBarColor = true;
            this.whitePanel.HorizontalScrollbarHighlightOnWheel = false;
            this.whitePanel.HorizontalScrollbarSize = 10;
            this.whitePanel.Location = new System.Drawing.Point(0, 0);
            this.whitePanel.Name = "whitePanel";
            this.whitePanel.Size = new System.Drawing.Size(279, 30);
            this.whitePanel.TabIndex = 25;
            this.whitePanel.VerticalScrollbarBarColor = true;
            this.whitePanel.VerticalScrollbarHighlightOnWheel = false;
            this.whitePanel.VerticalScrollbarSize = 10;
            // 
            // EditDevicePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Controls.Add(this.whitePanel);
            this.Name = "EditDevicePanel";
            this.Size = new System.Drawing.Size(279, 32);
            this.whitePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroLink lblDelete;
        private MetroFramework.Controls.MetroPanel whitePanel;
    }
}
