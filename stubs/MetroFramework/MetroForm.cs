// Stand-in for the MetroFramework UI library, written from its callers in this project.
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Drawing;

namespace MetroFramework.Forms
{
    /// <summary>
    /// Flat form with a bar in its style colour along the top; the header draws Text inside the
    /// window.
    /// </summary>
    public class MetroForm : Form
    {
        public enum MetroFormShadowType { None, SystemDropShadow }

        private static readonly Font headerFont = new Font("Segoe UI Light", 24, GraphicsUnit.Pixel);
        private string theme;
        private bool displayHeader = true;
        private bool showInTaskbar = true;

        public MetroForm()
        {
            Theme = "Light";
        }

        public string Style { get; set; }

        public MetroFormShadowType ShadowType { get; set; }

        /// <summary>
        /// "Light" gives black on white, "Dark" light grey on near black.
        /// </summary>
        public string Theme
        {
            get { return theme; }
            set
            {
                theme = value;
                BackColor = value == "Dark" ? Color.FromArgb(17, 17, 17) : Color.White;
                ForeColor = value == "Dark" ? Color.FromArgb(170, 170, 170) : Color.Black;
            }
        }

        /// <summary>
        /// False gives a fixed border.
        /// </summary>
        public bool Resizable
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }

        public bool DisplayHeader
        {
            get { return displayHeader; }
            set
            {
                displayHeader = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Under Mono a change of ShowInTaskbar re-creates the window, which shows it again, restacks
        /// its controls in reverse and raises Load once more; once the window exists the value is
        /// only kept.
        /// </summary>
        public new bool ShowInTaskbar
        {
            get { return showInTaskbar; }
            set
            {
                showInTaskbar = value;
                if (!IsHandleCreated)
                {
                    base.ShowInTaskbar = value;
                }
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (ShadowType == MetroFormShadowType.SystemDropShadow)
                {
                    cp.ClassStyle |= 0x20000; // CS_DROPSHADOW
                }
                return cp;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var brush = new SolidBrush(MetroPaint.StyleColor(Style)))
            {
                e.Graphics.FillRectangle(brush, 0, 0, ClientSize.Width, 5);
            }
            if (displayHeader)
            {
                TextRenderer.DrawText(e.Graphics, Text, headerFont, new Point(20, 20), ForeColor);
            }
        }
    }
}
