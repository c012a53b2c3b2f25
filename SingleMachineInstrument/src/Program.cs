/*
 * Starts the Windows Forms app, creates one Main object and runs a login form that receives it;
 * closing that form ends the app.
 */
using System;
using System.Windows.Forms;

namespace SingleMachineInstrument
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
            // This must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            SingleMachineInstrument.Main main = new Main();
            


           Application.Run(new loginForm(main));
        }
    }
}
