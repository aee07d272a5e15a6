using MetroFramework.Controls;
using System;
using System.Windows.Forms;

namespace CopyToSmartphone
{
    partial class CopyToSmartphoneForm
    {
        private System.ComponentModel.IContainer components = null;

        private MetroFramework.Controls.MetroTabControl metroTabControl1;
        private MetroTabPage tabDevices;
        private System.Windows.Forms.PictureBox pictureBox2;
        private MetroTabPage tabNetwork;
        private MetroTabPage tabAbout;
        private MetroTabPage tabConfigureHK;
        private MetroLabel lblVersion;
        private MetroTabPage tabHistory;
        private MetroFramework.Controls.MetroPanel line;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyToSmartphoneForm));
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblVersion = new MetroFramework.Controls.MetroLabel();
            this.metroTabControl1 = new MetroFramework.Controls.MetroTabControl();
            this.tabHistory = new MetroFramework.Controls.MetroTabPage();
            this.tabConfigureHK = new MetroFramework.Controls.MetroTabPage();
            this.tabDevices = new MetroFramework.Controls.MetroTabPage();
            this.tabNetwork = new MetroFramework.Controls.MetroTabPage();
            this.tabAbout = new MetroFramework.Controls.MetroTabPage();
            this.line = new MetroFramework.Controls.MetroPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.metroTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.Image = global::CopyToSmartphone.Properties.Resources.logo;
            this.pictureBox2.Location = new System.Drawing.Point(23, 23);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(123, 43);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 52;
            this.pictureBox2.TabStop = false;
            // 
            // lblVersion
            // 
            this.lblVersion.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.lblVersion.ForeColor = System.Drawing.Color.DarkGray;
            this.lblVersion.Location = new System.Drawing.Point(350, 413);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(122, 18);
            this.lblVersion.TabIndex = 53;
            this.lblVersion.TabStop = true;
            this.lblVersion.Text = "v1.0";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // metroTabControl1
            // 
            this.metroTabControl1.Controls.Add(this.tabHistory);
            this.metroTabControl1.Controls.Add(this.tabConfigureHK);
            this.metroTabControl1.Controls.Add(this.tabDevices);
            this.metroTabControl1.Controls.Add(this.tabNetwork);
            this.metroTabControl1.Controls.Add(this.tabAbout);
            this.metroTabControl1.ItemSize = new System.Drawing.Size(103, 30);
            this.metroTabControl1.Location = new System.Drawing.Point(22, 72);
            this.metroTabControl1.Name = "metroTabControl1";
            this.metroTabControl1.SelectedIndex = 0;
            this.metroTabControl1.Size = new System.Drawing.Size(454, 338);
            this.metroTabControl1.TabIndex = 11;
            // 
            // tabHistory
            // 
            this.tabHistory.AutoScroll = true;
            this.tabHistory.BackColor = System.Drawing.Color.White;
            this.tabHistory.HorizontalScrollbarBarColor = true;
            this.tabHistory.Location = new System.Drawing.Point(4, 34);
            this.tabHistory.Margin = new System.Windows.Forms.Padding(0);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.tabHistory.Size = new System.Drawing.Size(446, 300);
            this.tabHistory.TabIndex = 3;
            this.tabHistory.Text = "Activity Feed  ";
            this.tabHistory.VerticalScrollbar = true;
            this.tabHistory.VerticalScrollbarBarColor = true;
            // 
            // tabConfigureHK
            // 
            this.tabConfigureHK.AutoScroll = true;
            this.tabConfigureHK.HorizontalScrollbarBarColor = true;
            this.tabConfigureHK.HorizontalScrollbarSize = 0;
            this.tabConfigureHK.Location = new System.Drawing.Point(4, 34);
            this.tabConfigureHK.Name = "tabConfigureHK";
            this.tabConfigureHK.Size = new System.Drawing.Size(446, 300);
            this.tabConfigureHK.TabIndex = 6;
            this.tabConfigureHK.Text = "Hotkeys  ";
            this.tabConfigureHK.VerticalScrollbarBarColor = true;
            this.tabConfigureHK.VerticalScrollbarSize = 0;
            this.tabConfigureHK.Visible = false;
            // 
            // tabDevices
            // 
            this.tabDevices.AutoScroll = true;
            this.tabDevices.HorizontalScrollbarBarColor = true;
            this.tabDevices.Location = new System.Drawing.Point(4, 34);
            this.tabDevices.Name = "tabDevices";
            this.tabDevices.Size = new System.Drawing.Size(446, 300);
            this.tabDevices.TabIndex = 2;
            this.tabDevices.Text = "Devices  ";
            this.tabDevices.VerticalScrollbarBarColor = true;
            this.tabDevices.Visible = false;
            // 
            // tabNetwork
            // 
            this.tabNetwork.AutoScroll = true;
            this.tabNetwork.HorizontalScrollbarBarColor = true;
            this.tabNetwork.Location = new System.Drawing.Point(4, 34);
            this.tabNetwork.Name = "tabNetwork";
            this.tabNetwork.Size = new System.Drawing.Size(446, 300);
            this.tabNetwork.TabIndex = 4;
            this.tabNetwork.Text = "Network  ";
            this.tabNetwork.VerticalScrollbarBarColor = true;
            this.tabNetwork.Visible = false;
            // 
            // tabAbout
            // 
            this.tabAbout.AutoScroll = true;
            this.tabAbout.HorizontalScrollbarBarColor = true;
            this.tabAbout.HorizontalScrollbarSize = 0;
            this.tabAbout.Location = new System.Drawing.Point(4, 34);
            this.tabAbout.Name = "tabAbout";
            this.tabAbout.Size = new System.Drawing.Size(446, 300);
            this.tabAbout.TabIndex = 5;
            this.tabAbout.Text = "About  ";
            this.tabAbout.VerticalScrollbarBarColor = true;
            this.tabAbout.VerticalScrollbarSize = 0;
            this.tabAbout.Visible = false;
            // 
            // line
            // 
            this.line.AutoScroll = true;
            this.line.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.line.HorizontalScrollbarBarColor = true;
            this.line.HorizontalScrollbarHighlightOnWheel = false;
            this.line.HorizontalScrollbarSize = 10;
            this.line.Location = new System.Drawing.Point(26, 406);
            this.line.Margin = new System.Windows.Forms.Padding(0);
            this.line.Name = "line";
            this.line.Size = new System.Drawing.Size(445, 2);
            this.line.TabIndex = 54;
            this.line.VerticalScrollbarBarColor = true;
            this.line.VerticalScrollbarHighlightOnWheel = false;
            this.line.VerticalScrollbarSize = 10;
            // 
            // CopyToSmartphoneForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 436);
            this.Controls.Add(this.line);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.metroTabControl1);
            this.DisplayHeader = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CopyToSmartphoneForm";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroForm.MetroFormShadowType.SystemDropShadow;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Style = "Blue";
            this.Text = "Alt-C";
            this.Theme = "Light";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CopyToSmartphoneForm_FormClosing);
            this.Load += new System.EventHandler(this.CopyToSmartphoneForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.metroTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
