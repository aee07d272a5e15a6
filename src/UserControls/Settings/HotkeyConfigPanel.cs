/*
 * Lets the user edit and save two global hotkeys, one for copy and one for paste, each made of
 * modifier buttons plus one key. Modifier buttons hold their on/off state in their Highlight flag,
 * and the key buttons hold the chosen key in their Text. Load seeds that state from the
 * application settings, and then the labels are rebuilt from the buttons. Clicking a key button
 * attaches a KeyPress handler to every control in the tree until a printable key is taken. Save
 * checks the combination, writes the four settings, reloads the view and raises
 * OnHotkeyChangedEvent.
 */
using CopyToSmartphone.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MetroFramework.Controls;
using CopyToSmartphone.Common;
using System.Linq;

namespace CopyToSmartphone.UserControls.Settings
{
    public partial class HotkeyConfigPanel : MetroUserControl
    {
        /// <summary>
        /// Set by the two key buttons, never both true, so control_KeyPress knows which hotkey the
        /// next captured key belongs to.
        /// </summary>
        bool waitingForKeyPress = false;
        bool waitingForKeyPressPaste = false;
        /// <summary>
        /// Raised from btnSave_Click only after Settings.Save, so a handler that reads the settings
        /// sees the new values.
        /// </summary>
        public event VoidParamlessDelegate OnHotkeyChangedEvent;

        /// <summary>
        /// All eight modifier buttons share btnModifier_Click, which toggles whichever button
        /// raised it.
        /// </summary>
        public HotkeyConfigPanel()
        {
            InitializeComponent();
            tabControl.SelectedIndex = 0;

            btnAltCopy.Click += new EventHandler(btnModifier_Click);
            btnShiftCopy.Click += new EventHandler(btnModifier_Click);
            btnCtrlCopy.Click += new EventHandler(btnModifier_Click);
            btnWinCopy.Click += new EventHandler(btnModifier_Click);

            btnAltPaste.Click += new EventHandler(btnModifier_Click);
            btnShiftPaste.Click += new EventHandler(btnModifier_Click);
            btnCtrlPaste.Click += new EventHandler(btnModifier_Click);
            btnWinPaste.Click += new EventHandler(btnModifier_Click);
        }

        #region SETUP
        #region HOTKEYCOPY
        /// <summary>
        /// Buttons are set up before the view because the view's text is built from their Highlight
        /// and Text. Save stays disabled until the user changes something.
        /// </summary>
        private void HotkeyConfigPanel_Load(object sender, EventArgs e)
        {
            SetupHotkeyButtons();
            SetupHotkeyView();
            this.btnSave.Enabled = false;
        }

        /// <summary>
        /// Rebuilds both summary labels from the current button state, so it must run after any
        /// change to Highlight or key text.
        /// </summary>
        private void SetupHotkeyView()
        {
            lblCurrentHotkeyCopy.Text = GetCompleteHotkeyStringCopy();
            // Centres the label in the panel. For example, a client width of 392 and a label width
            // of 97 give Left = 147.
            lblCurrentHotkeyCopy.Left = (pnlHotkeyCopy.ClientSize.Width - lblCurrentHotkeyCopy.Width) / 2;

            // The underline reaches 2 pixels past each end of the label, so with Left 147 and
            // width 97 it gets Left 145 and width 101.
            pnlUnderline.Left = lblCurrentHotkeyCopy.Left - 2;
            pnlUnderline.Width = lblCurrentHotkeyCopy.Width + 4;

            lblCurrentHotkeyPaste.Text = GetCompleteHotkeyStringPaste();
            lblCurrentHotkeyPaste.Left = (pnlHotkeyPaste.ClientSize.Width - lblCurrentHotkeyPaste.Width) / 2;

            pnlUnderlinePaste.Left = lblCurrentHotkeyPaste.Left - 2;
            pnlUnderlinePaste.Width = lblCurrentHotkeyPaste.Width + 4;

            lblHotkeyError.Text = string.Empty; //clear any hotkey errors
        }

        /// <summary>
        /// All modifiers are cleared first, so any modifier missing from the saved setting ends up
        /// off.
        /// </summary>
        private void SetupHotkeyButtons()
        {
            //reset all buttons
            btnCtrlCopy.Highlight = false;
            btnShiftCopy.Highlight = false;
            btnAltCopy.Highlight = false;
            btnWinCopy.Highlight = false;
            
            btnCtrlPaste.Highlight = false;
            btnShiftPaste.Highlight = false;
            btnAltPaste.Highlight = false;
            btnWinPaste.Highlight = false;
            //switch button to highlighted if it is part of current hotkey
            SetupModifierButtons(pnlHotkeyCopy, Properties.Settings.Default.HKModifiersCopy.Split(','), "Copy");
            // The settings hold a comma list such as "Ctrl,Shift", which is the same shape
            // GetHotkeyModifierString* writes, so a saved value loads back to the same buttons.
            SetupModifierButtons(pnlHotkeyPaste, Properties.Settings.Default.HKModifiersPaste.Split(','), "Paste");

            // The key button is always highlighted, because a hotkey always has exactly one key.
            btnKeyCopy.Highlight = true;
            btnKeyCopy.Text = Properties.Settings.Default.HKKeyCopy;

            btnKeyPaste.Highlight = true;
            btnKeyPaste.Text = Properties.Settings.Default.HKKeyPaste;
        }

        /// <summary>
        /// Finds each button by name, built as "btn" + modifier + keyType. For example, "Win" with
        /// "Paste" finds btnWinPaste. A name that matches no control, such as the empty item that
        /// splitting "" gives, is skipped.
        /// </summary>
        private void SetupModifierButtons(Control panel, string[] modifiers, string keyType)
        {
            foreach (var item in modifiers)
            {
                foreach (Control control in panel.Controls)
                {
                    // Stops at the first control that matches, so each modifier lights at most one
                    // button.
                    if (control.Name == "btn" + item + keyType)
                    {
                        ((MetroButton)control).Highlight = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gives text like "Ctrl + Shift + C". With no modifiers the result starts with the
        /// separator, as " + C".
        /// </summary>
        public string GetCompleteHotkeyStringCopy()
        {
            return GetHotkeyModifierStringCopy().Replace(",", " + ") + " + " + btnKeyCopy.Text;
        }

        /// <summary>
        /// The order is always Ctrl, Alt, Shift, Win, whatever order the buttons were clicked in.
        /// </summary>
        public string GetHotkeyModifierStringCopy()
        {
            List<string> modifiers = new List<string>();
            if (btnCtrlCopy.Highlight)
            {
                modifiers.Add("Ctrl");
            }
            if (btnAltCopy.Highlight)
            {
                modifiers.Add("Alt");
            }
            if (btnShiftCopy.Highlight)
            {
                modifiers.Add("Shift");
            }
            if (btnWinCopy.Highlight)
            {
                modifiers.Add("Win");
            }
            // Joins with commas but adds none after the last item: two modifiers give "Ctrl,Alt",
            // and none gives an empty string.
            string modifierString = "";
            for (int i = 0; i < modifiers.Count; i++)
            {
                modifierString += modifiers[i];
                if (i + 1 != modifiers.Count)
                {
                    modifierString += ",";
                }
            }
            return modifierString;
        }
        #endregion HOTKEYCOPY
        #region HOTKEYPASTE
        /// <summary>
        /// Paste counterpart of GetCompleteHotkeyStringCopy, read from the paste buttons.
        /// </summary>
        public string GetCompleteHotkeyStringPaste()
        {
            return GetHotkeyModifierStringPaste().Replace(",", " + ") + " + " + btnKeyPaste.Text;
        }

        public string GetHotkeyModifierStringPaste()
        {
            List<string> modifiers = new List<string>();
            if (btnCtrlPaste.Highlight)
            {
                modifiers.Add("Ctrl");
            }
            if (btnAltPaste.Highlight)
            {
                modifiers.Add("Alt");
            }
            if (btnShiftPaste.Highlight)
            {
                modifiers.Add("Shift");
            }
            if (btnWinPaste.Highlight)
            {
                modifiers.Add("Win");
            }
            string modifierString = "";
            for (int i = 0; i < modifiers.Count; i++)
            {
                modifierString += modifiers[i];
                if (i + 1 != modifiers.Count)
                {
                    modifierString += ",";
                }
            }
            return modifierString;
        }
        #endregion HOTKEYPASTE
        #endregion

        #region COPY EVENT HANDLERS
        /// <summary>
        /// Checks run in order: reserved combinations first, then at least one modifier on the copy
        /// tab, then on the paste tab. Nothing is written unless all of them pass.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (usingInvalidHotkey())
            {
                lblHotkeyError.Text = "This hot key is reserved for the system, please select a different hot key";
            }
            else
            {
                if (btnWinCopy.Highlight || GetHotkeyModifierStringCopy() != string.Empty)
                {
                    if (btnWinPaste.Highlight || GetHotkeyModifierStringPaste() != string.Empty)
                    {
                        // Both hotkeys are written together and saved once, so the stored copy and
                        // paste settings always come from the same save.
                        Properties.Settings.Default.HKKeyCopy = btnKeyCopy.Text;
                        Properties.Settings.Default.HKModifiersCopy = GetHotkeyModifierStringCopy();
                        Properties.Settings.Default.HKKeyPaste = btnKeyPaste.Text;
                        Properties.Settings.Default.HKModifiersPaste = GetHotkeyModifierStringPaste();
                        Properties.Settings.Default.Save();
                        // The buttons are reloaded from the settings just written, and then the
                        // labels are redrawn.
                        SetupHotkeyButtons();
                        SetupHotkeyView();
                        if (OnHotkeyChangedEvent != null)
                        {
                            OnHotkeyChangedEvent();
                        }
                        this.btnSave.Enabled = false;
                    }
                    else
                    {
                        lblHotkeyError.Text = "Please select at least 1 modifier";
                    }
                }
                else
                {
                    lblHotkeyError.Text = "Please select at least 1 modifier";
                }
            }
        }

        /// <summary>
        /// Checks if the users hotkey combination is in a list of banned hotkeys
        /// </summary>
        /// <returns>true if the users combination is banned</returns>
        private bool usingInvalidHotkey()
        {
            // A combination is rejected only when Ctrl is the sole modifier and the key is C or V.
            // Ctrl+Shift+C, for example, passes.
            if (btnCtrlCopy.Highlight && !btnAltCopy.Highlight && !btnShiftCopy.Highlight && !btnWinCopy.Highlight
                && (btnKeyCopy.Text.Equals("C") || btnKeyCopy.Text.Equals("V")))
            {
                return true;
            }
            if (btnCtrlPaste.Highlight && !btnAltPaste.Highlight && !btnShiftPaste.Highlight && !btnWinPaste.Highlight
                && (btnKeyPaste.Text.Equals("C") || btnKeyPaste.Text.Equals("V")))
            {
                return true;
            }
            return false;
        }

        private void btnModifier_Click(object sender, EventArgs e)
        {
            ((MetroButton)sender).Highlight = !((MetroButton)sender).Highlight;
            // Any toggle enables Save and refreshes the labels at once.
            this.btnSave.Enabled = true;
            SetupHotkeyView();
        }
        #endregion

        #region EVENT HANDLERS
        /// <summary>
        /// Attached to every control while a key is awaited, so the key is caught whichever control
        /// has focus.
        /// </summary>
        void control_KeyPress(object sender, KeyPressEventArgs e)
        {
            lblHotkeyError.Text = "";
            
            if (waitingForKeyPress || waitingForKeyPressPaste)
            {
                // Control characters such as Enter, Backspace or Escape are ignored, and capture
                // goes on.
                if (!Char.IsControl(e.KeyChar))
                {
                    this.btnSave.Enabled = true;

                    if (waitingForKeyPress)
                    {
                        // The key is upper-cased before comparing, so "v" clashes with a paste key
                        // of "V". On a clash the early return keeps the handlers attached, so the
                        // next key press is still captured.
                        if(btnKeyPaste.Text == e.KeyChar.ToString().ToUpper())
                        {
                            this.btnSave.Enabled = false;
                            lblHotkeyError.Text = "Key used in Paste Hotkey";
                            return;
                        }
                        else
                        {
                            btnKeyCopy.Text = e.KeyChar.ToString().ToUpper();
                            lblPressKeyCopy.Visible = false;
                            lblCurrentHotkeyCopy.Text = GetCompleteHotkeyStringCopy();
                        }
                    }
                    else
                    {
                        if(btnKeyCopy.Text == e.KeyChar.ToString().ToUpper())
                        {
                            this.btnSave.Enabled = false;
                            lblHotkeyError.Text = "Key used in Copy Hotkey";
                            return;
                        }
                        else
                        {
                            btnKeyPaste.Text = e.KeyChar.ToString().ToUpper();
                            lblPressKeyPaste.Visible = false;
                            lblCurrentHotkeyPaste.Text = GetCompleteHotkeyStringPaste();
                        }
                    }

                    // The handlers are detached only after a key is accepted, which ends capture
                    // mode.
                    RemoveEventHandlers(this.Controls);
                }
            }
        }

        /// <summary>
        /// Starts capture for the copy key and clears the paste flag, so the next key goes to copy.
        /// </summary>
        private void btnKey_Click(object sender, EventArgs e)
        {
            AddEventHandlers(Controls);
            waitingForKeyPress = true;
            waitingForKeyPressPaste = false;
            lblPressKeyCopy.Visible = true;
        }

        /// <summary>
        /// Starts capture for the paste key and clears the copy flag.
        /// </summary>
        private void btnKeyPaste_Click(object sender, EventArgs e)
        {
            AddEventHandlers(Controls);
            waitingForKeyPressPaste = true;
            waitingForKeyPress = false;
            lblPressKeyPaste.Visible = true;
        }
        #endregion

        #region EVENT HANDLER HELPERS
        /// <summary>
        /// Walks the control tree depth first, so nested panels, tab pages and buttons all receive
        /// the handler.
        /// </summary>
        void AddEventHandlers(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                AddEventHandlers(control.Controls);
                control.KeyPress += new KeyPressEventHandler(control_KeyPress);
            }
        }

        /// <summary>
        /// Mirrors AddEventHandlers. Unsubscribing with a new delegate works because delegates to
        /// the same method and target compare equal.
        /// </summary>
        void RemoveEventHandlers(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                RemoveEventHandlers(control.Controls);
                control.KeyPress -= new KeyPressEventHandler(control_KeyPress);
            }
        }
        #endregion

        /// <summary>
        /// Empty handler wired to the label's Click, so clicking the label has no effect.
        /// </summary>
        private void lblCurrentHotkeyCopy_Click(object sender, EventArgs e)
        {

        }

        private void pnlUnderline_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
