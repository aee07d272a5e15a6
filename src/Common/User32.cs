using System;
using System.Runtime.InteropServices;

namespace CopyToSmartphone.Common
{
    /// <summary>
    /// Windows' global hotkey functions from user32.
    /// </summary>
    public static class User32
    {
        public const int WM_HOTKEY = 0x0312;

        /// <summary>
        /// Modifier flags of RegisterHotKey; the names match the ones stored in the hotkey
        /// settings, so "Ctrl,Alt" parses straight into a combination.
        /// </summary>
        [Flags]
        public enum Modifiers : uint
        {
            Alt = 0x1,
            Ctrl = 0x2,
            Shift = 0x4,
            Win = 0x8
        }

        [DllImport("user32.dll")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, Modifiers fsModifiers, uint vk);

        [DllImport("user32.dll")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);
    }
}
