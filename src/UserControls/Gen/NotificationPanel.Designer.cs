namespace CopyToSmartphone.UserControls.Gen
{
    partial class NotificationPanel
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
            this.lblDelete = new MetroFramework.Controls.MetroLink();
            this.spinnerExecuting = new MetroFramework.Controls.MetroProgressSpinner();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblFromDevice = new MetroFramework.Controls.MetroLabel();
            this.whitePanel = new MetroFramework.Controls.MetroPanel();
            this.whitePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDelete
            // 
            this.lblDelete.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.lblDelete.FontWeight = MetroFramework.Drawing.MetroFontWeight.Regular;
            this.lblDelete.Location = new System.Drawing.Point(390, 3);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(15, 14);
            this.lblDelete.TabIndex = 23;
            this.lblDelete.Text = "X";
            this.lblDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDelete.UseStyleColors = true;
            this.lblDelete.Click += new System.EventHandler(this.lblDelete_Click);
            // 
            // spinnerExecuting
            // 
            this.spinnerExecuting.Location = new System.Drawing.Point(196, 3);
            this.spinnerExecuting.Maximum = 100;
            this.spinnerExecuting.Name = "spinnerExecuting";
            this.spinnerExecuting.Size = new System.Drawing.Size(18, 18);
            this.spinnerExecuting.TabIndex = 62;
            this.spinnerExecuting.TabStop = false;
            this.spinnerExecuting.Value = 50;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.White;
            this.lblStatus.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblStatus.Enabled = false;
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblStatus.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lblStatus.Location = new System.Drawing.Point(8, 24);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new System.Windows.Forms.Padding(5);
            this.lblStatus.Size = new System.Drawing.Size(392, 72);
            this.lblStatus.TabIndex = 27;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus.UseMnemonic = false;
            // 
            // lblFromDevice
            // 
            this.lblFromDevice.Location = new System.Drawing.Point(3, 3);
            this.lblFromDevice.Name = "lblFromDevice";
            this.lblFromDevice.Size = new System.Drawing.Size(119, 18);
            this.lblFromDevice.Style = "Silver";
            this.lblFromDevice.TabIndex = 65;
            this.lblFromDevice.Text = "Notification";
            this.lblFromDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDevice.UseStyleColors = true;
            // 
            // whitePanel
            // 
            this.whitePanel.Controls.Add(this.spinnerExecuting);
            this.whitePanel.Controls.Add(this.lblFromDevice);
            this.whitePanel.HorizontalScrollbarBarColor = true;
            this.whitePanel.HorizontalScrollbarHighlightOnWheel = false;
            this.whitePanel.HorizontalScrollbarSize = 10;
            this.whitePanel.Location = new System.Drawing.Point(0, 0);
            this.whitePanel.Name = "whitePanel";
            this.whitePanel.Size = new System.Drawing.Size(410, 96);
            this.whitePanel.TabIndex = 66;
            this.whitePanel.VerticalScrollbarBarColor = true;
            this.whitePanel.VerticalScrollbarHighlightOnWheel = false;
            this.whitePanel.VerticalScrollbarSize = 10;
            this.whitePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.metroPanel1_Paint);
            // 
            // NotificationPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblDelete);
            this.Controls.Add(this.whitePanel);
            this.Name = "NotificationPanel";
            this.Size = new System.Drawing.Size(410, 98);
            this.whitePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroLink lblDelete;
        private System.Windows.Forms.Label lblStatus;
        private MetroFramework.Controls.MetroProgressSpinner spinnerExecuting;
        private MetroFramework.Controls.MetroLabel lblFromDevice;
        private MetroFramework.Controls.MetroPanel whitePanel;
    }
}
