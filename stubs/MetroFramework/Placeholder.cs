// PLACEHOLDER: compile-level skeleton, to be replaced by the real stand-in.
using System.Windows.Forms;
namespace MetroFramework.Drawing
{
    public enum MetroFontSize { Tiny, Small, Medium, Tall }
    public enum MetroFontWeight { Light, Regular, Bold }
}
namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public enum MetroFormShadowType { None, Flat, DropShadow, SystemShadow, SystemDropShadow }
        public string Style { get; set; }
        public string Theme { get; set; }
        public bool Resizable { get; set; }
        public bool DisplayHeader { get; set; }
        public MetroFormShadowType ShadowType { get; set; }
    }
}
namespace MetroFramework.Controls
{
    using MetroFramework.Drawing;
    public class MetroUserControl : UserControl { public string Style { get; set; } public string Theme { get; set; } }
    public class MetroLabel : Label { public string Style { get; set; } public bool UseStyleColors { get; set; } public MetroFontSize FontSize { get; set; } public MetroFontWeight FontWeight { get; set; } }
    public class MetroLink : Button { public string Style { get; set; } public bool UseStyleColors { get; set; } public MetroFontSize FontSize { get; set; } public MetroFontWeight FontWeight { get; set; } }
    public class MetroButton : Button { public string Style { get; set; } public bool Highlight { get; set; } public bool UseStyleColors { get; set; } public MetroFontSize FontSize { get; set; } public MetroFontWeight FontWeight { get; set; } }
    public class MetroTextBox : TextBox { public string Style { get; set; } public bool UseStyleColors { get; set; } public MetroFontSize FontSize { get; set; } }
    public class MetroCheckBox : CheckBox { public string Style { get; set; } public bool UseStyleColors { get; set; } public MetroFontSize FontSize { get; set; } public MetroFontWeight FontWeight { get; set; } }
    public class MetroComboBox : ComboBox { public string Style { get; set; } public bool UseStyleColors { get; set; } public MetroFontSize FontSize { get; set; } }
    public class MetroPanel : Panel
    {
        public bool HorizontalScrollbar { get; set; } public bool HorizontalScrollbarBarColor { get; set; } public bool HorizontalScrollbarHighlightOnWheel { get; set; } public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbar { get; set; } public bool VerticalScrollbarBarColor { get; set; } public bool VerticalScrollbarHighlightOnWheel { get; set; } public int VerticalScrollbarSize { get; set; }
    }
    public class MetroTabControl : TabControl { public string Style { get; set; } public bool UseStyleColors { get; set; } }
    public class MetroTabPage : TabPage
    {
        public bool HorizontalScrollbar { get; set; } public bool HorizontalScrollbarBarColor { get; set; } public bool HorizontalScrollbarHighlightOnWheel { get; set; } public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbar { get; set; } public bool VerticalScrollbarBarColor { get; set; } public bool VerticalScrollbarHighlightOnWheel { get; set; } public int VerticalScrollbarSize { get; set; }
    }
    public class MetroProgressSpinner : Control { public int Maximum { get; set; } public int Value { get; set; } public string Style { get; set; } }
}
