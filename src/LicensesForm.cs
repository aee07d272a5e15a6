using MetroFramework.Forms;

namespace CopyToSmartphone
{
    /// <summary>
    /// Shows a legal text (terms, privacy policy, licenses) read-only under the given title.
    /// </summary>
    public partial class LicensesForm : MetroForm
    {
        public LicensesForm(string title, string text)
        {
            InitializeComponent();
            Icon = Lib.Gen.UI.getFormIcon();
            Text = title;
            txtText.Text = text;
        }
    }
}
