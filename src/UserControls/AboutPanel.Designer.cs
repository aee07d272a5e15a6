namespace CopyToSmartphone.UserControls
{
    partial class AboutPanel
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
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.linkPP = new MetroFramework.Controls.MetroLink();
            this.linkTOS = new MetroFramework.Controls.MetroLink();
            this.linkWebsite = new MetroFramework.Controls.MetroLink();
            this.btnUpdateCheck = new MetroFramework.Controls.MetroButton();
            this.spinner = new MetroFramework.Controls.MetroProgressSpinner();
            this.lblUpdateStatus = new MetroFramework.Controls.MetroTextBox();
            this.chkUpdateOnStartup = new MetroFramework.Controls.MetroCheckBox();
            this.btnDownload = new MetroFramework.Controls.MetroButton();
            this.lblUpdate = new MetroFramework.Controls.MetroLabel();
            this.linkLORREVEL = new MetroFramework.Controls.MetroLink();
            this.line = new MetroFramework.Controls.MetroPanel();
            this.linkLicenses = new MetroFramework.Controls.MetroLink();
            this.SuspendLayout();
            // 
            // metroLabel3
            // 
            this.metroLabel3.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.metroLabel3.FontWeight = MetroFramework.Drawing.MetroFontWeight.Regular;
            this.metroLabel3.ForeColor = System.Drawing.Color.FromArgb(52, 46, 55);
            this.metroLabel3.Location = new System.Drawing.Point(267, 251);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(75, 23);
            this.metroLabel3.TabIndex = 26;
            this.metroLabel3.TabStop = true;
            this.metroLabel3.Text = "© 2015-2016";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkPP
            // 
            this.linkPP.BackColor = System.Drawing.Color.Transparent;
            this.linkPP.FontSize = MetroFramework.Drawing.MetroFontSize.Tiny;
            this.linkPP.FontWeight = MetroFramework.Drawing.MetroFontWeight.Light;
            this.linkPP.Location = new System.Drawing.Point(115, 280);
            this.linkPP.Name = "linkPP";
            this.linkPP.Size = new System.Drawing.Size(64, 12);
            this.linkPP.Style = "Silver";
            this.linkPP.TabIndex = 23;
            this.linkPP.Text = "Privacy Policy";
            this.linkPP.UseStyleColors = true;
            this.linkPP.Click += new System.EventHandler(this.linkPP_Click);
            // 
            // linkTOS
            // 
            this.linkTOS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.linkTOS.BackColor = System.Drawing.Color.Transparent;
            this.linkTOS.FontSize = MetroFramework.Drawing.MetroFontSize.Tiny;
            this.linkTOS.FontWeight = MetroFramework.Drawing.MetroFontWeight.Light;
            this.linkTOS.Location = new System.Drawing.Point(185, 280);
            this.linkTOS.Name = "linkTOS";
            this.linkTOS.Size = new System.Drawing.Size(76, 12);
            this.linkTOS.Style = "Silver";
            this.linkTOS.TabIndex = 24;
            this.linkTOS.Text = "Terms of Service";
            this.linkTOS.UseStyleColors = true;
            this.linkTOS.Click += new System.EventHandler(this.linkTOS_Click);
            // 
            // linkWebsite
            // 
            this.linkWebsite.AutoSize = true;
            this.linkWebsite.FontSize = MetroFramework.Drawing.MetroFontSize.Medium;
            this.linkWebsite.FontWeight = MetroFramework.Drawing.MetroFontWeight.Regular;
            this.linkWebsite.Location = new System.Drawing.Point(163, 226);
            this.linkWebsite.Margin = new System.Windows.Forms.Padding(5);
            this.linkWebsite.Name = "linkWebsite";
            this.linkWebsite.Size = new System.Drawing.Size(115, 23);
            this.linkWebsite.Style = "Blue";
            this.linkWebsite.TabIndex = 11;
            this.linkWebsite.Text = "www.appsite.example";
            this.linkWebsite.UseStyleColors = true;
            this.linkWebsite.Click += new System.EventHandler(this.linkWebsite_Click);
            // 
            // btnUpdateCheck
            // 
            this.btnUpdateCheck.Location = new System.Drawing.Point(314, 182);
            this.btnUpdateCheck.Margin = new System.Windows.Forms.Padding(5);
            this.btnUpdateCheck.Name = "btnUpdateCheck";
            this.btnUpdateCheck.Size = new System.Drawing.Size(96, 23);
            this.btnUpdateCheck.TabIndex = 17;
            this.btnUpdateCheck.Text = "Check Now";
            this.btnUpdateCheck.Click += new System.EventHandler(this.btnUpdateCheck_Click);
            // 
            // spinner
            // 
            this.spinner.Location = new System.Drawing.Point(281, 182);
            this.spinner.Margin = new System.Windows.Forms.Padding(5);
            this.spinner.Maximum = 100;
            this.spinner.Name = "spinner";
            this.spinner.Size = new System.Drawing.Size(23, 23);
            this.spinner.TabIndex = 19;
            this.spinner.TabStop = false;
            this.spinner.Value = 50;
            // 
            // lblUpdateStatus
            // 
            this.lblUpdateStatus.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.lblUpdateStatus.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblUpdateStatus.Location = new System.Drawing.Point(30, 44);
            this.lblUpdateStatus.Multiline = true;
            this.lblUpdateStatus.Name = "lblUpdateStatus";
            this.lblUpdateStatus.ReadOnly = true;
            this.lblUpdateStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.lblUpdateStatus.Size = new System.Drawing.Size(380, 121);
            this.lblUpdateStatus.TabIndex = 55;
            this.lblUpdateStatus.Text = "Update Status: Click Check Now!";
            this.lblUpdateStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkUpdateOnStartup
            // 
            this.chkUpdateOnStartup.ForeColor = System.Drawing.Color.FromArgb(52, 46, 55);
            this.chkUpdateOnStartup.Location = new System.Drawing.Point(30, 182);
            this.chkUpdateOnStartup.Margin = new System.Windows.Forms.Padding(5);
            this.chkUpdateOnStartup.Name = "chkUpdateOnStartup";
            this.chkUpdateOnStartup.Size = new System.Drawing.Size(212, 23);
            this.chkUpdateOnStartup.TabIndex = 21;
            this.chkUpdateOnStartup.Text = "Check for Updates when App Starts";
            this.chkUpdateOnStartup.CheckedChanged += new System.EventHandler(this.chkUpdateOnStartup_CheckedChanged);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(314, 182);
            this.btnDownload.Margin = new System.Windows.Forms.Padding(5);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(93, 23);
            this.btnDownload.TabIndex = 20;
            this.btnDownload.Text = "Get it!";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.Location = new System.Drawing.Point(15, 15);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(57, 19);
            this.lblUpdate.TabIndex = 16;
            this.lblUpdate.Text = "Updates";
            // 
            // linkLORREVEL
            // 
            this.linkLORREVEL.AutoSize = true;
            this.linkLORREVEL.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.linkLORREVEL.FontWeight = MetroFramework.Drawing.MetroFontWeight.Regular;
            this.linkLORREVEL.Location = new System.Drawing.Point(102, 251);
            this.linkLORREVEL.Name = "linkLORREVEL";
            this.linkLORREVEL.Size = new System.Drawing.Size(166, 23);
            this.linkLORREVEL.Style = "Silver";
            this.linkLORREVEL.TabIndex = 10;
            this.linkLORREVEL.Text = "Example Studio Works";
            this.linkLORREVEL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLORREVEL.UseStyleColors = true;
            this.linkLORREVEL.Click += new System.EventHandler(this.linkLORREVEL_Click);
            // 
            // line
            // 
            this.line.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.line.HorizontalScrollbarBarColor = true;
            this.line.HorizontalScrollbarHighlightOnWheel = false;
            this.line.HorizontalScrollbarSize = 10;
            this.line.Location = new System.Drawing.Point(0, 220);
            this.line.Margin = new System.Windows.Forms.Padding(5);
            this.line.Name = "line";
            this.line.Size = new System.Drawing.Size(446, 2);
            this.line.TabIndex = 56;
            this.line.VerticalScrollbarBarColor = true;
            this.line.VerticalScrollbarHighlightOnWheel = false;
            this.line.VerticalScrollbarSize = 10;
            // 
            // linkLicenses
            // 
            this.linkLicenses.BackColor = System.Drawing.Color.Transparent;
            this.linkLicenses.FontSize = MetroFramework.Drawing.MetroFontSize.Tiny;
            this.linkLicenses.FontWeight = MetroFramework.Drawing.MetroFontWeight.Light;
            this.linkLicenses.Location = new System.Drawing.Point(267, 280);
            this.linkLicenses.Name = "linkLicenses";
            this.linkLicenses.Size = new System.Drawing.Size(43, 12);
            this.linkLicenses.Style = "Silver";
            this.linkLicenses.TabIndex = 57;
            this.linkLicenses.Text = "Licenses";
            this.linkLicenses.UseStyleColors = true;
            this.linkLicenses.Click += new System.EventHandler(this.linkLicenses_Click);
            // 
            // AboutPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.linkLicenses);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.linkLORREVEL);
            this.Controls.Add(this.line);
            this.Controls.Add(this.lblUpdate);
            this.Controls.Add(this.linkWebsite);
            this.Controls.Add(this.lblUpdateStatus);
            this.Controls.Add(this.btnUpdateCheck);
            this.Controls.Add(this.spinner);
            this.Controls.Add(this.linkPP);
            this.Controls.Add(this.chkUpdateOnStartup);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.linkTOS);
            this.Name = "AboutPanel";
            this.Size = new System.Drawing.Size(445, 300);
            this.Load += new System.EventHandler(this.AboutPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroButton btnDownload;
        private MetroFramework.Controls.MetroProgressSpinner spinner;
        private MetroFramework.Controls.MetroButton btnUpdateCheck;
        private MetroFramework.Controls.MetroLabel lblUpdate;
        private MetroFramework.Controls.MetroLink linkWebsite;
        private MetroFramework.Controls.MetroCheckBox chkUpdateOnStartup;
        private MetroFramework.Controls.MetroTextBox lblUpdateStatus;
        private MetroFramework.Controls.MetroLink linkTOS;
        private MetroFramework.Controls.MetroLink linkPP;
        private MetroFramework.Controls.MetroLink linkLORREVEL;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroPanel line;
        private MetroFramework.Controls.MetroLink linkLicenses;
    }
}
