/*
 * Starts the Windows Forms app with visual styles enabled and shows FormProbeAssemble as the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;
using ProbeOperate;

namespace ProbeOperate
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

            Application.Run(new FormProbeAssemble());
        }
    }
}
