/*
 * Shows one history entry: the device name, a date text, the message text, an arrow for the
 * direction, a delete link and a right-click menu. The constructor fills the labels from a
 * HistoryItemEntity and subscribes to the owning HistoryPanel's OnTimeUpdate, so the date text is
 * rebuilt with parseDate on each tick; the subscription is dropped when the control is disposed.
 * On Load, resizeBox picks a font size for the text and sets the heights of the label, the white
 * inner panel and the control. The delete link and the Remove menu entry both raise onItemDeleted
 * with this panel, and Copy text puts the message on the clipboard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CopyToSmartphone.UserControls.Settings;
using CopyToSmartphone.Lib.Controllers;
using CopyToSmartphone.Lib.Gen;

namespace CopyToSmartphone.UserControls.Gen
{
    public class HistoryItemPanel : MetroFramework.Controls.MetroUserControl
    {
        /// <summary>
        /// HistoryItemEntity used to store the data about the history item.
        /// </summary>
        public HistoryItemEntity item;
        /// <summary>
        /// Picks the bottom spacing in resizeBox: 10 pixels when true, 3 otherwise.
        /// </summary>
        private bool isLast;

        private IContainer components;
        private MetroFramework.Controls.MetroLabel lblFromDevice;
        private MetroFramework.Controls.MetroLabel lblDateTime;
        private MetroFramework.Controls.MetroLink lblDelete;
        private ContextMenuStrip ctxMenuCopy;
        private ToolStripMenuItem copyToolStripMenuItem;
        private Label lblText;
        private Label lblTo;
        private Label lblFrom;
        private ContextMenuStrip ctxMenuHistoryItem;
        private ToolStripMenuItem menuItemCopy;
        private ToolStripMenuItem menuItemRemove;
        private ToolStripSeparator toolStripSeparator1;
        private MetroFramework.Controls.MetroPanel line;
        private MetroFramework.Controls.MetroPanel whitePanel;

        /// <summary>
        /// Raised when the history item is removed.
        /// </summary>
        public event HistoryItemDelegate onItemDeleted;


        /// <summary>
        /// Creates a new history item.
        /// </summary>
        public HistoryItemPanel(HistoryItemEntity item, HistoryPanel panel, bool isLast)
        {
            InitializeComponent();

            this.isLast = isLast;
            this.item = item;
            lblDateTime.Text = GeneralFunctions.parseDate(item.DateTime);
            lblFromDevice.Text = item.DeviceName;
            lblText.Text = item.Text;

            // Any direction other than To shows the left arrow.
            if (item.Direction == (int)HistoryDirectionEnum.To)
            {
                lblTo.Visible = true;
                lblFrom.Visible = false;
            }
            else
            {
                lblFrom.Visible = true;
                lblTo.Visible = false;
            }

            panel.OnTimeUpdate += panel_OnTimeUpdate;
            // Without this, the HistoryPanel would keep a reference to the disposed item and keep
            // updating its label.
            Disposed += (sender, e) => panel.OnTimeUpdate -= panel_OnTimeUpdate;
        }

        private void HistoryItemPanel_Load(object sender, EventArgs e)
        {
            resizeBox(12);
        }

        /// <summary>
        /// Tries 12pt first, then 10.5pt and then 9.5pt, stepping down only while the text is wider
        /// than the label and taller than 60 pixels; the third call, with resizeCount 2, keeps
        /// 9.5pt whatever it measures.
        /// </summary>
        private void resizeBox(float fontSizePt, int resizeCount = 0)
        {
            Font newFont = new Font("Segoe UI Light", fontSizePt);
            Font oldFont = lblText.Font;
            lblText.Font = newFont;
            // Each call makes a new Font, so the one it replaces is disposed once the label holds
            // the new one; the designer's 13pt font is the first to go.
            oldFont.Dispose();
            Size proposedSize = TextRenderer.MeasureText(lblText.Text, newFont, lblText.Size);
            // A ratio above 1 means the text does not fit the label's width, which is fixed at 408
            // by its minimum and maximum size.
            float proportionalIncrease = (float)proposedSize.Width / lblText.Width;
            if (proportionalIncrease > 1 && proposedSize.Height > 60)
            {
                //reached the limit, resizing
                if (resizeCount == 0)
                {
                    resizeBox(10.5f, resizeCount + 1);
                    return;
                }
                else if (resizeCount == 1)
                {
                    resizeBox(9.5f, resizeCount + 1);
                    return;
                }
            }
            // Turns the ratio into a growth factor: a measured width of 612 against 408 gives 1.5,
            // then 2.5, so a height of 50 becomes 125, is capped at the 700 maximum and then gets
            // 15 added, giving 140.
            proportionalIncrease++;
            lblText.Height = Math.Min((int)(lblText.Height * proportionalIncrease), lblText.MaximumSize.Height)+15;

            // Continuing that example with isLast false: 24 + 140 + 3 gives a control height of
            // 167, and the white panel gets 164, so a 3 pixel strip of the grey background shows
            // below it as a separator.
            this.Height = lblText.Top + lblText.Height + (isLast?10:3);
            whitePanel.Height = this.Height - 3;
        }


        private void panel_OnTimeUpdate()
        {
            lblDateTime.Text = GeneralFunctions.parseDate(item.DateTime);
        }

        private void lblDelete_Click(object sender, EventArgs e)
        {
            // Passes this panel to the handler; nothing here removes or disposes the control.
            if (onItemDeleted != null) onItemDeleted(this);
        }

        private void menuItemCopy_Click(object sender, EventArgs e)
        {
            // Copies the text set from item.Text in the constructor.
            Clipboard.SetText(lblText.Text);
        }

        private void menuItemRemove_Click(object sender, EventArgs e)
        {
            if (onItemDeleted != null) onItemDeleted(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The control's own ContextMenuStrip is ctxMenuHistoryItem, which supplies the Copy text
        /// and Remove entries; lblText's 13pt font is replaced on Load by resizeBox.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblFromDevice = new MetroFramework.Controls.MetroLabel();
            this.lblDateTime = new MetroFramework.Controls.MetroLabel();
            this.ctxMenuCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDelete = new MetroFramework.Controls.MetroLink();
            this.lblText = new System.Windows.Forms.Label();
            this.ctxMenuHistoryItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.line = new MetroFramework.Controls.MetroPanel();
            this.whitePanel = new MetroFramework.Controls.MetroPanel();
            this.ctxMenuCopy.SuspendLayout();
            this.ctxMenuHistoryItem.SuspendLayout();
            this.whitePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFromDevice
            // 
            this.lblFromDevice.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.lblFromDevice.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblFromDevice.Location = new System.Drawing.Point(27, -1);
            this.lblFromDevice.Name = "lblFromDevice";
            this.lblFromDevice.Size = new System.Drawing.Size(237, 22);
            this.lblFromDevice.TabIndex = 0;
            this.lblFromDevice.Text = "lblFromDevice";
            this.lblFromDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDevice.UseStyleColors = true;
            // 
            // lblDateTime
            // 
            this.lblDateTime.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.lblDateTime.ForeColor = System.Drawing.Color.FromArgb(112, 131, 137);
            this.lblDateTime.Location = new System.Drawing.Point(279, -1);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(105, 22);
            this.lblDateTime.TabIndex = 1;
            this.lblDateTime.Text = "lblDateTime";
            this.lblDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDateTime.UseStyleColors = true;
            // 
            // ctxMenuCopy
            // 
            this.ctxMenuCopy.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ctxMenuCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.ctxMenuCopy.Name = "ctxMenuCopy";
            this.ctxMenuCopy.Size = new System.Drawing.Size(68, 26);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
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
            // lblText
            // 
            this.lblText.AutoEllipsis = true;
            this.lblText.AutoSize = true;
            this.lblText.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblText.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lblText.ForeColor = System.Drawing.Color.FromArgb(64, 75, 79);
            this.lblText.Location = new System.Drawing.Point(0, 24);
            this.lblText.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblText.MaximumSize = new System.Drawing.Size(408, 700);
            this.lblText.MinimumSize = new System.Drawing.Size(408, 50);
            this.lblText.Name = "lblText";
            this.lblText.Padding = new System.Windows.Forms.Padding(5, 3, 5, 10);
            this.lblText.Size = new System.Drawing.Size(408, 50);
            this.lblText.TabIndex = 24;
            this.lblText.Text = "Text goes here";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctxMenuHistoryItem
            // 
            this.ctxMenuHistoryItem.BackColor = System.Drawing.Color.White;
            this.ctxMenuHistoryItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemCopy,
            this.toolStripSeparator1,
            this.menuItemRemove});
            this.ctxMenuHistoryItem.Name = "ctxMenuHistoryItem";
            this.ctxMenuHistoryItem.Size = new System.Drawing.Size(124, 54);
            // 
            // menuItemCopy
            // 
            this.menuItemCopy.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuItemCopy.Name = "menuItemCopy";
            this.menuItemCopy.ShowShortcutKeys = false;
            this.menuItemCopy.Size = new System.Drawing.Size(123, 22);
            this.menuItemCopy.Text = "Copy text";
            this.menuItemCopy.Click += new System.EventHandler(this.menuItemCopy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.Control;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(120, 6);
            // 
            // menuItemRemove
            // 
            this.menuItemRemove.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.menuItemRemove.Name = "menuItemRemove";
            this.menuItemRemove.Size = new System.Drawing.Size(123, 22);
            this.menuItemRemove.Text = "Remove";
            this.menuItemRemove.Click += new System.EventHandler(this.menuItemRemove_Click);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.BackColor = System.Drawing.Color.White;
            this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.ForeColor = System.Drawing.Color.FromArgb(0, 171, 219);
            this.lblTo.Location = new System.Drawing.Point(4, 2);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(22, 16);
            this.lblTo.TabIndex = 26;
            this.lblTo.Text = "→";
            this.lblTo.Visible = false;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.ForeColor = System.Drawing.Color.FromArgb(0, 171, 219);
            this.lblFrom.Location = new System.Drawing.Point(4, 1);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(22, 16);
            this.lblFrom.TabIndex = 27;
            this.lblFrom.Text = "←";
            this.lblFrom.Visible = false;
            // 
            // line
            // 
            this.line.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.line.HorizontalScrollbarBarColor = true;
            this.line.HorizontalScrollbarHighlightOnWheel = false;
            this.line.HorizontalScrollbarSize = 10;
            this.line.Location = new System.Drawing.Point(5, 20);
            this.line.Margin = new System.Windows.Forms.Padding(0);
            this.line.Name = "line";
            this.line.Size = new System.Drawing.Size(400, 1);
            this.line.TabIndex = 58;
            this.line.VerticalScrollbarBarColor = true;
            this.line.VerticalScrollbarHighlightOnWheel = false;
            this.line.VerticalScrollbarSize = 10;
            // 
            // whitePanel
            // 
            this.whitePanel.Controls.Add(this.lblText);
            this.whitePanel.Controls.Add(this.line);
            this.whitePanel.Controls.Add(this.lblFromDevice);
            this.whitePanel.Controls.Add(this.lblTo);
            this.whitePanel.Controls.Add(this.lblDateTime);
            this.whitePanel.Controls.Add(this.lblFrom);
            this.whitePanel.Controls.Add(this.lblDelete);
            this.whitePanel.HorizontalScrollbarBarColor = true;
            this.whitePanel.HorizontalScrollbarHighlightOnWheel = false;
            this.whitePanel.HorizontalScrollbarSize = 10;
            this.whitePanel.Location = new System.Drawing.Point(0, 0);
            this.whitePanel.Margin = new System.Windows.Forms.Padding(1);
            this.whitePanel.Name = "whitePanel";
            this.whitePanel.Size = new System.Drawing.Size(410, 80);
            this.whitePanel.TabIndex = 59;
            this.whitePanel.VerticalScrollbarBarColor = true;
            this.whitePanel.VerticalScrollbarHighlightOnWheel = false;
            this.whitePanel.VerticalScrollbarSize = 10;
            // 
            // HistoryItemPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.ContextMenuStrip = this.ctxMenuHistoryItem;
            this.Controls.Add(this.whitePanel);
            this.Location = new System.Drawing.Point(10, 0);
            this.Name = "HistoryItemPanel";
            this.Size = new System.Drawing.Size(410, 82);
            this.Load += new System.EventHandler(this.HistoryItemPanel_Load);
            this.ctxMenuCopy.ResumeLayout(false);
            this.ctxMenuHistoryItem.ResumeLayout(false);
            this.whitePanel.ResumeLayout(false);
            this.whitePanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
