namespace CopyToSmartphone
{
    partial class SelectDeviceForm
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
            this.pnlDeviceList = new MetroFramework.Controls.MetroPanel();
            this.btnRedoReg = new MetroFramework.Controls.MetroButton();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.label1 = new MetroFramework.Controls.MetroLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlDeviceList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDeviceList
            // 
            this.pnlDeviceList.Controls.Add(this.btnRedoReg);
            this.pnlDeviceList.Controls.Add(this.metroLabel2);
            this.pnlDeviceList.HorizontalScrollbarBarColor = true;
            this.pnlDeviceList.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlDeviceList.HorizontalScrollbarSize = 10;
            this.pnlDeviceList.Location = new System.Drawing.Point(5, 63);
            this.pnlDeviceList.Name = "pnlDeviceList";
            this.pnlDeviceList.Size = new System.Drawing.Size(185, 0);
            this.pnlDeviceList.TabIndex = 19;
            this.pnlDeviceList.VerticalScrollbarBarColor = true;
            this.pnlDeviceList.VerticalScrollbarHighlightOnWheel = false;
            this.pnlDeviceList.VerticalScrollbarSize = 10;
            // 
            // btnRedoReg
            // 
            this.btnRedoReg.Location = new System.Drawing.Point(251, 240);
            this.btnRedoReg.Name = "btnRedoReg";
            this.btnRedoReg.Size = new System.Drawing.Size(152, 23);
            this.btnRedoReg.TabIndex = 3;
            this.btnRedoReg.Text = "Redo Setup";
            // 
            // metroLabel2
            // 
            this.metroLabel2.Location = new System.Drawing.Point(18, 240);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(385, 20);
            this.metroLabel2.TabIndex = 2;
            this.metroLabel2.TabStop = true;
            this.metroLabel2.Text = "Click here to redo the initial setup";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(120, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 19);
            this.label1.TabIndex = 20;
            this.label1.Text = "Select Device";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            this.panel1.Location = new System.Drawing.Point(-2, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(223, 2);
            this.panel1.TabIndex = 21;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = global::CopyToSmartphone.Properties.Resources.logo;
            this.pictureBox1.InitialImage = global::CopyToSmartphone.Properties.Resources.logo;
            this.pictureBox1.Location = new System.Drawing.Point(6, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(102, 38);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            // 
            // SelectDeviceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(208, 68);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlDeviceList);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectDeviceForm";
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroForm.MetroFormShadowType.SystemDropShadow;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectDevice_FormClosing);
            this.Load += new System.EventHandler(this.SelectDevice_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SelectDevice_KeyPress);
            this.pnlDeviceList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroPanel pnlDeviceList;
        private MetroFramework.Controls.MetroButton btnRedoReg;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
