/*
 * A blank Metro user control of 380 by 95 pixels with no child controls; it only lays out its size
 * and disposes its component container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CopyToSmartphone.UserControls.Gen
{
    public class AddDevicePanel : MetroFramework.Controls.MetroUserControl
    {
        private IContainer components;

        public AddDevicePanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base control releases its own resources after the container is disposed.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AddDevicePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "AddDevicePanel";
            this.Size = new System.Drawing.Size(380, 95);
            this.ResumeLayout(false);
        }
    }
}
