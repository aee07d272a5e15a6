using CopyToSmartphone.Common;
using CopyToSmartphone.Lib.Gen;
using CopyToSmartphone.Lib.Gen.CopyPaste;
using CopyToSmartphone.Properties;
using System;
using System.Windows.Forms;

namespace CopyToSmartphone
{
    /// <summary>
    /// Hidden window that owns the global copy and paste hotkeys and receives their WM_HOTKEY
    /// messages.
    /// </summary>
    public class HKWindow : Form
    {
        public HKWindow()
        {
            Program.hotkeyIDCopy = 1;
            Program.hotkeyIDPaste = 2;
            // The handle is created without showing the window, so the hotkeys have an owner.
            CreateHandle();
            registerHotkeys();
        }

        /// <summary>
        /// Called after the Hotkeys tab saved new combinations: the old ones are released and the
        /// saved ones registered.
        /// </summary>
        public void mainForm_OnHotkeyChangedEvent()
        {
            User32.UnregisterHotKey(Handle, Program.hotkeyIDCopy);
            User32.UnregisterHotKey(Handle, Program.hotkeyIDPaste);
            registerHotkeys();
        }

        private void registerHotkeys()
        {
            registerHotkey(Program.hotkeyIDCopy, Settings.Default.HKModifiersCopy, Settings.Default.HKKeyCopy, "copy");
            registerHotkey(Program.hotkeyIDPaste, Settings.Default.HKModifiersPaste, Settings.Default.HKKeyPaste, "paste");
        }

        /// <summary>
        /// Registers one hotkey from its settings, e.g. "Ctrl,Alt" and "C"; a combination that is
        /// already taken is reported to the user rather than stopping the program.
        /// </summary>
        private void registerHotkey(short id, string modifiers, string key, string function)
        {
            var flags = (User32.Modifiers)Enum.Parse(typeof(User32.Modifiers), modifiers);

            // Letters and digits have virtual-key codes equal to their upper-case character.
            if (!User32.RegisterHotKey(Handle, id, flags, key[0]))
            {
                UI.showStatus(false, HotkeyFunctions.trayIcon, "Alt-C", "The " + function + " hotkey " + modifiers.Replace(",", " + ") + " + " + key + " is used by another program, please choose another one in the Hotkeys tab", ToolTipIcon.Warning);
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == User32.WM_HOTKEY)
            {
                // WParam carries the id the hotkey was registered with.
                if ((int)m.WParam == Program.hotkeyIDCopy)
                    HotkeyFunctions.executeCopy();
                else if ((int)m.WParam == Program.hotkeyIDPaste)
                    HotkeyFunctions.executePaste();
            }

            base.WndProc(ref m);
        }
    }
}
