/*
 * Starts the Windows Forms application with visual styles enabled and runs Form1 as the main
 * window until it is closed.
 */
using System;
using System.Windows.Forms;

namespace PMT
{
    static class Program
    {
        /// <summary>
        /// Hovedinngangspunktet for programmet.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
