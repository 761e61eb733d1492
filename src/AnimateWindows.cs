/*
 * Declares the Win32 AnimateWindow function from user32.dll together with the flag values it
 * accepts, so a window handle can be shown or hidden with a slide, blend or centre animation.
 */
namespace MI610ThirdEdition {
    using System;
    using System.Runtime.InteropServices;

    internal class AnimateWindows {
        /// <summary>
        /// Each flag is a separate bit, so flags are combined with |; for example AW_SLIDE |
        /// AW_HOR_POSITIVE gives 0x40001.
        /// </summary>
        public const int AW_HOR_POSITIVE = 1;
        public const int AW_HOR_NEGATIVE = 2;
        public const int AW_VER_POSITIVE = 4;
        public const int AW_VER_NEGATIVE = 8;
        public const int AW_CENTER = 0x10;
        public const int AW_HIDE = 0x10000;
        public const int AW_ACTIVATE = 0x20000;
        public const int AW_SLIDE = 0x40000;
        public const int AW_BLEND = 0x80000;
        /// <summary>
        /// Returns false when Windows does not perform the animation.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "AnimateWindow", CharSet = CharSet.Auto)]
        public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);

    }
}
