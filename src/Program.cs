/*
 * Starts the Windows Forms application: it enables visual styles, turns off compatible text
 * rendering, and then runs Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace MI610ThirdEdition
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or the call throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
