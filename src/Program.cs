/*
 * Starts the application: enables visual styles, makes controls default to GDI text rendering,
 * then runs Form1 on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace LARA_Configurator
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod pro aplikaci.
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
