/*
 * Starts the program: turns on visual styles and GDI+ text rendering by default, then runs the
 * message loop of a new Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace CDMR_NEU_Kommunikation
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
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
