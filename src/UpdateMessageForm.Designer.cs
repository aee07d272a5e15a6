namespace CopyToSmartphone
{
    partial class UpdateMessageForm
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
            this.lblVersion = new MetroFramework.Controls.MetroLabel();
            this.txtChangelog = new System.Windows.Forms.TextBox();
            this.btnDownload = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(23, 63);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(354, 19);
            this.lblVersion.TabIndex = 0;
            this.lblVersion.Text = "New Version:";
            // 
            // txtChangelog
            // 
            this.txtChangelog.BackColor = System.Drawing.Color.White;
            this.txtChangelog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtChangelog.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtChangelog.Location = new System.Drawing.Point(23, 92);
            this.txtChangelog.Multiline = true;
            this.txtChangelog.Name = "txtChangelog";
            this.txtChangelog.ReadOnly = true;
            this.txtChangelog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtChangelog.Size = new System.Drawing.Size(354, 150);
            this.txtChangelog.TabIndex = 1;
            this.txtChangelog.TabStop = false;
            // 
            // btnDownload
            // 
            this.btnDownload.Highlight = true;
            this.btnDownload.Location = new System.Drawing.Point(277, 254);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(100, 23);
            this.btnDownload.TabIndex = 2;
            this.btnDownload.Text = "Download";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // UpdateMessageForm
            // 
            this.AcceptButton = this.btnDownload;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.txtChangelog);
            this.Controls.Add(this.lblVersion);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateMessageForm";
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update available";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UpdateMessageForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel lblVersion;
        private System.Windows.Forms.TextBox txtChangelog;
        private MetroFramework.Controls.MetroButton btnDownload;
    }
}
