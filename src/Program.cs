/*
 * Enables visual styles and runs the startup form as the main form. The program exits when that
 * form closes.
 */
using System;
using System.Windows.Forms;

namespace FENREREN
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
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmInitData());
        }
    }
}
