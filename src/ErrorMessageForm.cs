using MetroFramework.Forms;

namespace CopyToSmartphone
{
    /// <summary>
    /// Shown to a second instance: the program is already running.
    /// </summary>
    public partial class ErrorMessageForm : MetroForm
    {
        public ErrorMessageForm()
        {
            InitializeComponent();
            Icon = Lib.Gen.UI.getFormIcon();
        }
    }
}
