namespace CopyToSmartphone.UserControls.Settings
{
    partial class DeviceListPanel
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
            this.btnAddDevice = new MetroFramework.Controls.MetroButton();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtDeviceName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtDeviceID2 = new MetroFramework.Controls.MetroTextBox();
            this.label1 = new MetroFramework.Controls.MetroLabel();
            this.txtDeviceID1 = new MetroFramework.Controls.MetroTextBox();
            this.spinner = new MetroFramework.Controls.MetroProgressSpinner();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.lblError = new System.Windows.Forms.Label();
            this.pnlDevices = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlContent = new MetroFramework.Controls.MetroPanel();
            this.line = new MetroFramework.Controls.MetroPanel();
            this.line2 = new MetroFramework.Controls.MetroPanel();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAddDevice
            // 
            this.btnAddDevice.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAddDevice.Location = new System.Drawing.Point(362, 231);
            this.btnAddDevice.Name = "btnAddDevice";
            this.btnAddDevice.Size = new System.Drawing.Size(44, 23);
            this.btnAddDevice.TabIndex = 48;
            this.btnAddDevice.Text = "Add";
            this.btnAddDevice.Click += new System.EventHandler(this.btnAddDevice_Click);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(15, 180);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(124, 19);
            this.metroLabel2.TabIndex = 0;
            this.metroLabel2.TabStop = true;
            this.metroLabel2.Text = "Add another device";
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtDeviceName.Location = new System.Drawing.Point(34, 231);
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.Size = new System.Drawing.Size(140, 23);
            this.txtDeviceName.TabIndex = 45;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.metroLabel3.Location = new System.Drawing.Point(34, 209);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(73, 15);
            this.metroLabel3.TabIndex = 0;
            this.metroLabel3.TabStop = true;
            this.metroLabel3.Text = "Device Name";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(261, 233);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(15, 19);
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.TabStop = true;
            this.metroLabel1.Text = "-";
            // 
            // txtDeviceID2
            // 
            this.txtDeviceID2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtDeviceID2.Location = new System.Drawing.Point(277, 231);
            this.txtDeviceID2.Name = "txtDeviceID2";
            this.txtDeviceID2.Size = new System.Drawing.Size(79, 23);
            this.txtDeviceID2.TabIndex = 47;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.label1.Location = new System.Drawing.Point(184, 209);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 15);
            this.label1.TabIndex = 0;
            this.label1.TabStop = true;
            this.label1.Text = "Registration Code";
            // 
            // txtDeviceID1
            // 
            this.txtDeviceID1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtDeviceID1.Location = new System.Drawing.Point(184, 231);
            this.txtDeviceID1.Name = "txtDeviceID1";
            this.txtDeviceID1.Size = new System.Drawing.Size(76, 23);
            this.txtDeviceID1.TabIndex = 46;
            // 
            // spinner
            // 
            this.spinner.Location = new System.Drawing.Point(373, 231);
            this.spinner.Maximum = 100;
            this.spinner.Name = "spinner";
            this.spinner.Size = new System.Drawing.Size(23, 23);
            this.spinner.TabIndex = 0;
            this.spinner.TabStop = false;
            this.spinner.Value = 50;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(15, 15);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(97, 19);
            this.metroLabel4.TabIndex = 0;
            this.metroLabel4.TabStop = true;
            this.metroLabel4.Text = "Synced Devices";
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.BackColor = System.Drawing.Color.White;
            this.lblError.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblError.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.lblError.Location = new System.Drawing.Point(12, 260);
            this.lblError.MaximumSize = new System.Drawing.Size(420, 50);
            this.lblError.MinimumSize = new System.Drawing.Size(420, 35);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(420, 35);
            this.lblError.TabIndex = 0;
            this.lblError.Text = "Error jere";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlDevices
            // 
            this.pnlDevices.AutoSize = true;
            this.pnlDevices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(227)))), ((int)(((byte)(232)))));
            this.pnlDevices.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlDevices.Location = new System.Drawing.Point(0, 0);
            this.pnlDevices.MaximumSize = new System.Drawing.Size(290, 0);
            this.pnlDevices.MinimumSize = new System.Drawing.Size(290, 122);
            this.pnlDevices.Name = "pnlDevices";
            this.pnlDevices.Padding = new System.Windows.Forms.Padding(10, 3, 0, 3);
            this.pnlDevices.Size = new System.Drawing.Size(290, 122);
            this.pnlDevices.TabIndex = 51;
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(227)))), ((int)(((byte)(232)))));
            this.pnlContent.Controls.Add(this.pnlDevices);
            this.pnlContent.HorizontalScrollbarBarColor = true;
            this.pnlContent.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlContent.HorizontalScrollbarSize = 10;
            this.pnlContent.Location = new System.Drawing.Point(70, 45);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(305, 122);
            this.pnlContent.TabIndex = 52;
            this.pnlContent.VerticalScrollbar = true;
            this.pnlContent.VerticalScrollbarBarColor = true;
            this.pnlContent.VerticalScrollbarHighlightOnWheel = false;
            this.pnlContent.VerticalScrollbarSize = 10;
            // 
            // line
            // 
            this.line.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.line.HorizontalScrollbarBarColor = true;
            this.line.HorizontalScrollbarHighlightOnWheel = false;
            this.line.HorizontalScrollbarSize = 10;
            this.line.Location = new System.Drawing.Point(70, 43);
            this.line.Margin = new System.Windows.Forms.Padding(0);
            this.line.Name = "line";
            this.line.Size = new System.Drawing.Size(305, 2);
            this.line.TabIndex = 56;
            this.line.VerticalScrollbarBarColor = true;
            this.line.VerticalScrollbarHighlightOnWheel = false;
            this.line.VerticalScrollbarSize = 10;
            // 
            // line2
            // 
            this.line2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.line2.HorizontalScrollbarBarColor = true;
            this.line2.HorizontalScrollbarHighlightOnWheel = false;
            this.line2.HorizontalScrollbarSize = 10;
            this.line2.Location = new System.Drawing.Point(70, 167);
            this.line2.Margin = new System.Windows.Forms.Padding(0);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(305, 2);
            this.line2.TabIndex = 57;
            this.line2.VerticalScrollbarBarColor = true;
            this.line2.VerticalScrollbarHighlightOnWheel = false;
            this.line2.VerticalScrollbarSize = 10;
            // 
            // DeviceListPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.line2);
            this.Controls.Add(this.line);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.btnAddDevice);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.txtDeviceName);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtDeviceID2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDeviceID1);
            this.Controls.Add(this.spinner);
            this.Controls.Add(this.pnlContent);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DeviceListPanel";
            this.Size = new System.Drawing.Size(445, 300);
            this.Load += new System.EventHandler(this.DeviceListPanel_Load);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroButton btnAddDevice;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtDeviceName;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtDeviceID2;
        private MetroFramework.Controls.MetroLabel label1;
        private MetroFramework.Controls.MetroTextBox txtDeviceID1;
        private MetroFramework.Controls.MetroProgressSpinner spinner;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.FlowLayoutPanel pnlDevices;
        private MetroFramework.Controls.MetroPanel pnlContent;
        private MetroFramework.Controls.MetroPanel line;
        private MetroFramework.Controls.MetroPanel line2;
    }
}
