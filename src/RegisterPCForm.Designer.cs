namespace CopyToSmartphone
{
    partial class RegisterPCForm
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

        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblName = new MetroFramework.Controls.MetroLabel();
            this.txtDeviceName = new MetroFramework.Controls.MetroTextBox();
            this.lblCode = new MetroFramework.Controls.MetroLabel();
            this.txtDeviceID1 = new MetroFramework.Controls.MetroTextBox();
            this.lblDash = new MetroFramework.Controls.MetroLabel();
            this.txtDeviceID2 = new MetroFramework.Controls.MetroTextBox();
            this.btnRegister = new MetroFramework.Controls.MetroButton();
            this.spinner = new MetroFramework.Controls.MetroProgressSpinner();
            this.lblError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.White;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblInfo.Location = new System.Drawing.Point(23, 63);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(374, 40);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Open the app on your smartphone, then enter a name for the phone and the code the app shows.";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.lblName.Location = new System.Drawing.Point(23, 112);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(73, 15);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Device Name";
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtDeviceName.Location = new System.Drawing.Point(23, 134);
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.Size = new System.Drawing.Size(160, 23);
            this.txtDeviceName.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.lblCode.Location = new System.Drawing.Point(221, 112);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(97, 15);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Registration Code";
            // 
            // txtDeviceID1
            // 
            this.txtDeviceID1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtDeviceID1.Location = new System.Drawing.Point(221, 134);
            this.txtDeviceID1.Name = "txtDeviceID1";
            this.txtDeviceID1.Size = new System.Drawing.Size(76, 23);
            this.txtDeviceID1.TabIndex = 2;
            // 
            // lblDash
            // 
            this.lblDash.AutoSize = true;
            this.lblDash.Location = new System.Drawing.Point(302, 136);
            this.lblDash.Name = "lblDash";
            this.lblDash.Size = new System.Drawing.Size(15, 19);
            this.lblDash.TabIndex = 0;
            this.lblDash.Text = "-";
            // 
            // txtDeviceID2
            // 
            this.txtDeviceID2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtDeviceID2.Location = new System.Drawing.Point(321, 134);
            this.txtDeviceID2.Name = "txtDeviceID2";
            this.txtDeviceID2.Size = new System.Drawing.Size(76, 23);
            this.txtDeviceID2.TabIndex = 3;
            // 
            // btnRegister
            // 
            this.btnRegister.Highlight = true;
            this.btnRegister.Location = new System.Drawing.Point(322, 172);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(75, 23);
            this.btnRegister.TabIndex = 4;
            this.btnRegister.Text = "Register";
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // spinner
            // 
            this.spinner.Location = new System.Drawing.Point(348, 172);
            this.spinner.Maximum = 100;
            this.spinner.Name = "spinner";
            this.spinner.Size = new System.Drawing.Size(23, 23);
            this.spinner.TabIndex = 0;
            this.spinner.TabStop = false;
            this.spinner.Value = 50;
            // 
            // lblError
            // 
            this.lblError.BackColor = System.Drawing.Color.White;
            this.lblError.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.lblError.Location = new System.Drawing.Point(23, 205);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(374, 35);
            this.lblError.TabIndex = 0;
            this.lblError.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // RegisterPCForm
            // 
            this.AcceptButton = this.btnRegister;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 250);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.spinner);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.txtDeviceID2);
            this.Controls.Add(this.lblDash);
            this.Controls.Add(this.txtDeviceID1);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtDeviceName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblInfo);
            this.MaximizeBox = false;
            this.Name = "RegisterPCForm";
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register this computer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RegisterPCForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfo;
        private MetroFramework.Controls.MetroLabel lblName;
        private MetroFramework.Controls.MetroTextBox txtDeviceName;
        private MetroFramework.Controls.MetroLabel lblCode;
        private MetroFramework.Controls.MetroTextBox txtDeviceID1;
        private MetroFramework.Controls.MetroLabel lblDash;
        private MetroFramework.Controls.MetroTextBox txtDeviceID2;
        private MetroFramework.Controls.MetroButton btnRegister;
        private MetroFramework.Controls.MetroProgressSpinner spinner;
        private System.Windows.Forms.Label lblError;
    }
}
