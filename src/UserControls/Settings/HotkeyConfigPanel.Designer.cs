namespace CopyToSmartphone.UserControls.Settings
{
    partial class HotkeyConfigPanel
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
            this.pnlHotkeyCopy = new MetroFramework.Controls.MetroPanel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.pnlUnderline = new System.Windows.Forms.Panel();
            this.lblCurrentHotkeyCopy = new MetroFramework.Controls.MetroLabel();
            this.lblPressKeyCopy = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.btnKeyCopy = new MetroFramework.Controls.MetroButton();
            this.btnAltCopy = new MetroFramework.Controls.MetroButton();
            this.btnWinCopy = new MetroFramework.Controls.MetroButton();
            this.btnCtrlCopy = new MetroFramework.Controls.MetroButton();
            this.btnShiftCopy = new MetroFramework.Controls.MetroButton();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.tabControl = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage1 = new MetroFramework.Controls.MetroTabPage();
            this.metroTabPage2 = new MetroFramework.Controls.MetroTabPage();
            this.pnlHotkeyPaste = new MetroFramework.Controls.MetroPanel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.pnlUnderlinePaste = new System.Windows.Forms.Panel();
            this.lblCurrentHotkeyPaste = new MetroFramework.Controls.MetroLabel();
            this.lblPressKeyPaste = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.btnKeyPaste = new MetroFramework.Controls.MetroButton();
            this.btnAltPaste = new MetroFramework.Controls.MetroButton();
            this.btnWinPaste = new MetroFramework.Controls.MetroButton();
            this.btnCtrlPaste = new MetroFramework.Controls.MetroButton();
            this.btnShiftPaste = new MetroFramework.Controls.MetroButton();
            this.lblHotkeyError = new System.Windows.Forms.Label();
            this.pnlHotkeyCopy.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.metroTabPage1.SuspendLayout();
            this.metroTabPage2.SuspendLayout();
            this.pnlHotkeyPaste.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHotkeyCopy
            // 
            this.pnlHotkeyCopy.Controls.Add(this.metroLabel2);
            this.pnlHotkeyCopy.Controls.Add(this.pnlUnderline);
            this.pnlHotkeyCopy.Controls.Add(this.lblCurrentHotkeyCopy);
            this.pnlHotkeyCopy.Controls.Add(this.lblPressKeyCopy);
            this.pnlHotkeyCopy.Controls.Add(this.metroLabel1);
            this.pnlHotkeyCopy.Controls.Add(this.btnKeyCopy);
            this.pnlHotkeyCopy.Controls.Add(this.btnAltCopy);
            this.pnlHotkeyCopy.Controls.Add(this.btnWinCopy);
            this.pnlHotkeyCopy.Controls.Add(this.btnCtrlCopy);
            this.pnlHotkeyCopy.Controls.Add(this.btnShiftCopy);
            this.pnlHotkeyCopy.HorizontalScrollbarBarColor = true;
            this.pnlHotkeyCopy.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlHotkeyCopy.HorizontalScrollbarSize = 10;
            this.pnlHotkeyCopy.Location = new System.Drawing.Point(5, 6);
            this.pnlHotkeyCopy.Name = "pnlHotkeyCopy";
            this.pnlHotkeyCopy.Size = new System.Drawing.Size(392, 185);
            this.pnlHotkeyCopy.TabIndex = 18;
            this.pnlHotkeyCopy.VerticalScrollbarBarColor = true;
            this.pnlHotkeyCopy.VerticalScrollbarHighlightOnWheel = false;
            this.pnlHotkeyCopy.VerticalScrollbarSize = 10;
            // 
            // metroLabel2
            // 
            this.metroLabel2.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.metroLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.metroLabel2.Location = new System.Drawing.Point(39, 7);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(303, 22);
            this.metroLabel2.TabIndex = 27;
            this.metroLabel2.TabStop = true;
            this.metroLabel2.Text = "Select the Buttons and Key to configure your Copy Hotkey";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlUnderline
            // 
            this.pnlUnderline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.pnlUnderline.Location = new System.Drawing.Point(47, 173);
            this.pnlUnderline.Name = "pnlUnderline";
            this.pnlUnderline.Size = new System.Drawing.Size(279, 2);
            this.pnlUnderline.TabIndex = 19;
            this.pnlUnderline.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlUnderline_Paint);
            // 
            // lblCurrentHotkeyCopy
            // 
            this.lblCurrentHotkeyCopy.AutoSize = true;
            this.lblCurrentHotkeyCopy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lblCurrentHotkeyCopy.Location = new System.Drawing.Point(126, 145);
            this.lblCurrentHotkeyCopy.Name = "lblCurrentHotkeyCopy";
            this.lblCurrentHotkeyCopy.Size = new System.Drawing.Size(97, 19);
            this.lblCurrentHotkeyCopy.TabIndex = 25;
            this.lblCurrentHotkeyCopy.TabStop = true;
            this.lblCurrentHotkeyCopy.Text = "Current Hotkey";
            this.lblCurrentHotkeyCopy.Click += new System.EventHandler(this.lblCurrentHotkeyCopy_Click);
            // 
            // lblPressKeyCopy
            // 
            this.lblPressKeyCopy.AutoSize = true;
            this.lblPressKeyCopy.Location = new System.Drawing.Point(261, 117);
            this.lblPressKeyCopy.Name = "lblPressKeyCopy";
            this.lblPressKeyCopy.Size = new System.Drawing.Size(94, 19);
            this.lblPressKeyCopy.TabIndex = 10;
            this.lblPressKeyCopy.TabStop = true;
            this.lblPressKeyCopy.Text = "Press Key Now";
            this.lblPressKeyCopy.UseStyleColors = true;
            this.lblPressKeyCopy.Visible = false;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(252, 83);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(18, 19);
            this.metroLabel1.TabIndex = 24;
            this.metroLabel1.TabStop = true;
            this.metroLabel1.Text = "+";
            // 
            // btnKeyCopy
            // 
            this.btnKeyCopy.Location = new System.Drawing.Point(285, 80);
            this.btnKeyCopy.Margin = new System.Windows.Forms.Padding(10);
            this.btnKeyCopy.Name = "btnKeyCopy";
            this.btnKeyCopy.Size = new System.Drawing.Size(48, 31);
            this.btnKeyCopy.TabIndex = 21;
            this.btnKeyCopy.Text = "C";
            this.btnKeyCopy.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnAltCopy
            // 
            this.btnAltCopy.Location = new System.Drawing.Point(177, 79);
            this.btnAltCopy.Name = "btnAltCopy";
            this.btnAltCopy.Size = new System.Drawing.Size(61, 32);
            this.btnAltCopy.TabIndex = 20;
            this.btnAltCopy.Text = "Alt";
            // 
            // btnWinCopy
            // 
            this.btnWinCopy.Location = new System.Drawing.Point(110, 79);
            this.btnWinCopy.Name = "btnWinCopy";
            this.btnWinCopy.Size = new System.Drawing.Size(61, 32);
            this.btnWinCopy.TabIndex = 19;
            this.btnWinCopy.Text = "Windows";
            // 
            // btnCtrlCopy
            // 
            this.btnCtrlCopy.Location = new System.Drawing.Point(41, 79);
            this.btnCtrlCopy.Name = "btnCtrlCopy";
            this.btnCtrlCopy.Size = new System.Drawing.Size(61, 32);
            this.btnCtrlCopy.TabIndex = 18;
            this.btnCtrlCopy.Text = "Ctrl";
            // 
            // btnShiftCopy
            // 
            this.btnShiftCopy.Location = new System.Drawing.Point(41, 41);
            this.btnShiftCopy.Name = "btnShiftCopy";
            this.btnShiftCopy.Size = new System.Drawing.Size(100, 32);
            this.btnShiftCopy.TabIndex = 17;
            this.btnShiftCopy.Text = "Shift";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(349, 246);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(77, 30);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.metroTabPage1);
            this.tabControl.Controls.Add(this.metroTabPage2);
            this.tabControl.ItemSize = new System.Drawing.Size(96, 30);
            this.tabControl.Location = new System.Drawing.Point(15, 15);
            this.tabControl.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(411, 228);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.Style = "Silver";
            this.tabControl.TabIndex = 19;
            this.tabControl.TabStop = false;
            this.tabControl.UseStyleColors = true;
            // 
            // metroTabPage1
            // 
            this.metroTabPage1.BackColor = System.Drawing.Color.Transparent;
            this.metroTabPage1.Controls.Add(this.pnlHotkeyCopy);
            this.metroTabPage1.HorizontalScrollbarBarColor = true;
            this.metroTabPage1.Location = new System.Drawing.Point(4, 34);
            this.metroTabPage1.Name = "metroTabPage1";
            this.metroTabPage1.Size = new System.Drawing.Size(403, 190);
            this.metroTabPage1.TabIndex = 0;
            this.metroTabPage1.Text = "Copy";
            this.metroTabPage1.VerticalScrollbarBarColor = true;
            this.metroTabPage1.Visible = false;
            // 
            // metroTabPage2
            // 
            this.metroTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.metroTabPage2.Controls.Add(this.pnlHotkeyPaste);
            this.metroTabPage2.HorizontalScrollbarBarColor = true;
            this.metroTabPage2.Location = new System.Drawing.Point(4, 34);
            this.metroTabPage2.Name = "metroTabPage2";
            this.metroTabPage2.Size = new System.Drawing.Size(403, 190);
            this.metroTabPage2.TabIndex = 1;
            this.metroTabPage2.Text = "Paste";
            this.metroTabPage2.VerticalScrollbarBarColor = true;
            // 
            // pnlHotkeyPaste
            // 
            this.pnlHotkeyPaste.Controls.Add(this.metroLabel3);
            this.pnlHotkeyPaste.Controls.Add(this.pnlUnderlinePaste);
            this.pnlHotkeyPaste.Controls.Add(this.lblCurrentHotkeyPaste);
            this.pnlHotkeyPaste.Controls.Add(this.lblPressKeyPaste);
            this.pnlHotkeyPaste.Controls.Add(this.metroLabel4);
            this.pnlHotkeyPaste.Controls.Add(this.btnKeyPaste);
            this.pnlHotkeyPaste.Controls.Add(this.btnAltPaste);
            this.pnlHotkeyPaste.Controls.Add(this.btnWinPaste);
            this.pnlHotkeyPaste.Controls.Add(this.btnCtrlPaste);
            this.pnlHotkeyPaste.Controls.Add(this.btnShiftPaste);
            this.pnlHotkeyPaste.HorizontalScrollbarBarColor = true;
            this.pnlHotkeyPaste.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlHotkeyPaste.HorizontalScrollbarSize = 10;
            this.pnlHotkeyPaste.Location = new System.Drawing.Point(5, 6);
            this.pnlHotkeyPaste.Name = "pnlHotkeyPaste";
            this.pnlHotkeyPaste.Size = new System.Drawing.Size(392, 180);
            this.pnlHotkeyPaste.TabIndex = 19;
            this.pnlHotkeyPaste.VerticalScrollbarBarColor = true;
            this.pnlHotkeyPaste.VerticalScrollbarHighlightOnWheel = false;
            this.pnlHotkeyPaste.VerticalScrollbarSize = 10;
            // 
            // metroLabel3
            // 
            this.metroLabel3.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.metroLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.metroLabel3.Location = new System.Drawing.Point(39, 7);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(303, 22);
            this.metroLabel3.TabIndex = 28;
            this.metroLabel3.TabStop = true;
            this.metroLabel3.Text = "Select the Buttons and Key to configure your Paste Hotkey";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlUnderlinePaste
            // 
            this.pnlUnderlinePaste.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(170)))), ((int)(((byte)(219)))));
            this.pnlUnderlinePaste.Location = new System.Drawing.Point(47, 173);
            this.pnlUnderlinePaste.Name = "pnlUnderlinePaste";
            this.pnlUnderlinePaste.Size = new System.Drawing.Size(279, 2);
            this.pnlUnderlinePaste.TabIndex = 19;
            // 
            // lblCurrentHotkeyPaste
            // 
            this.lblCurrentHotkeyPaste.AutoSize = true;
            this.lblCurrentHotkeyPaste.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lblCurrentHotkeyPaste.Location = new System.Drawing.Point(126, 145);
            this.lblCurrentHotkeyPaste.Name = "lblCurrentHotkeyPaste";
            this.lblCurrentHotkeyPaste.Size = new System.Drawing.Size(97, 19);
            this.lblCurrentHotkeyPaste.TabIndex = 25;
            this.lblCurrentHotkeyPaste.TabStop = true;
            this.lblCurrentHotkeyPaste.Text = "Current Hotkey";
            // 
            // lblPressKeyPaste
            // 
            this.lblPressKeyPaste.AutoSize = true;
            this.lblPressKeyPaste.Location = new System.Drawing.Point(261, 117);
            this.lblPressKeyPaste.Name = "lblPressKeyPaste";
            this.lblPressKeyPaste.Size = new System.Drawing.Size(94, 19);
            this.lblPressKeyPaste.TabIndex = 10;
            this.lblPressKeyPaste.TabStop = true;
            this.lblPressKeyPaste.Text = "Press Key Now";
            this.lblPressKeyPaste.UseStyleColors = true;
            this.lblPressKeyPaste.Visible = false;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(252, 83);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(18, 19);
            this.metroLabel4.TabIndex = 24;
            this.metroLabel4.TabStop = true;
            this.metroLabel4.Text = "+";
            // 
            // btnKeyPaste
            // 
            this.btnKeyPaste.Location = new System.Drawing.Point(285, 80);
            this.btnKeyPaste.Margin = new System.Windows.Forms.Padding(10);
            this.btnKeyPaste.Name = "btnKeyPaste";
            this.btnKeyPaste.Size = new System.Drawing.Size(48, 31);
            this.btnKeyPaste.TabIndex = 21;
            this.btnKeyPaste.Text = "V";
            this.btnKeyPaste.Click += new System.EventHandler(this.btnKeyPaste_Click);
            // 
            // btnAltPaste
            // 
            this.btnAltPaste.Location = new System.Drawing.Point(177, 79);
            this.btnAltPaste.Name = "btnAltPaste";
            this.btnAltPaste.Size = new System.Drawing.Size(61, 32);
            this.btnAltPaste.TabIndex = 20;
            this.btnAltPaste.Text = "Alt";
            // 
            // btnWinPaste
            // 
            this.btnWinPaste.Location = new System.Drawing.Point(110, 79);
            this.btnWinPaste.Name = "btnWinPaste";
            this.btnWinPaste.Size = new System.Drawing.Size(61, 32);
            this.btnWinPaste.TabIndex = 19;
            this.btnWinPaste.Text = "Windows";
            // 
            // btnCtrlPaste
            // 
            this.btnCtrlPaste.Location = new System.Drawing.Point(41, 79);
            this.btnCtrlPaste.Name = "btnCtrlPaste";
            this.btnCtrlPaste.Size = new System.Drawing.Size(61, 32);
            this.btnCtrlPaste.TabIndex = 18;
            this.btnCtrlPaste.Text = "Ctrl";
            // 
            // btnShiftPaste
            // 
            this.btnShiftPaste.Location = new System.Drawing.Point(41, 41);
            this.btnShiftPaste.Name = "btnShiftPaste";
            this.btnShiftPaste.Size = new System.Drawing.Size(100, 32);
            this.btnShiftPaste.TabIndex = 17;
            this.btnShiftPaste.Text = "Shift";
            // 
            // lblHotkeyError
            // 
            this.lblHotkeyError.AutoSize = true;
            this.lblHotkeyError.BackColor = System.Drawing.Color.White;
            this.lblHotkeyError.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblHotkeyError.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHotkeyError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.lblHotkeyError.Location = new System.Drawing.Point(16, 246);
            this.lblHotkeyError.MaximumSize = new System.Drawing.Size(315, 0);
            this.lblHotkeyError.MinimumSize = new System.Drawing.Size(315, 39);
            this.lblHotkeyError.Name = "lblHotkeyError";
            this.lblHotkeyError.Size = new System.Drawing.Size(315, 39);
            this.lblHotkeyError.TabIndex = 26;
            this.lblHotkeyError.Text = "Error Text";
            this.lblHotkeyError.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // HotkeyConfigPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.lblHotkeyError);
            this.Controls.Add(this.btnSave);
            this.Name = "HotkeyConfigPanel";
            this.Size = new System.Drawing.Size(445, 300);
            this.Load += new System.EventHandler(this.HotkeyConfigPanel_Load);
            this.pnlHotkeyCopy.ResumeLayout(false);
            this.pnlHotkeyCopy.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.metroTabPage1.ResumeLayout(false);
            this.metroTabPage2.ResumeLayout(false);
            this.pnlHotkeyPaste.ResumeLayout(false);
            this.pnlHotkeyPaste.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroPanel pnlHotkeyCopy;
        private System.Windows.Forms.Label lblHotkeyError;
        private MetroFramework.Controls.MetroLabel lblCurrentHotkeyCopy;
        private MetroFramework.Controls.MetroLabel lblPressKeyCopy;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroButton btnKeyCopy;
        private MetroFramework.Controls.MetroButton btnAltCopy;
        private MetroFramework.Controls.MetroButton btnWinCopy;
        private MetroFramework.Controls.MetroButton btnCtrlCopy;
        private System.Windows.Forms.Panel pnlUnderline;
        private MetroFramework.Controls.MetroTabControl tabControl;
        private MetroFramework.Controls.MetroTabPage metroTabPage1;
        private MetroFramework.Controls.MetroTabPage metroTabPage2;
        private MetroFramework.Controls.MetroButton btnShiftCopy;
        private MetroFramework.Controls.MetroPanel pnlHotkeyPaste;
        private System.Windows.Forms.Panel pnlUnderlinePaste;
        private MetroFramework.Controls.MetroLabel lblCurrentHotkeyPaste;
        private MetroFramework.Controls.MetroLabel lblPressKeyPaste;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroButton btnKeyPaste;
        private MetroFramework.Controls.MetroButton btnAltPaste;
        private MetroFramework.Controls.MetroButton btnWinPaste;
        private MetroFramework.Controls.MetroButton btnCtrlPaste;
        private MetroFramework.Controls.MetroButton btnShiftPaste;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel3;
    }
}
