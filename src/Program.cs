/*
 * Starts the program: turns on visual styles and GDI text rendering, then runs Form1's message
 * loop until that window closes.
 */
using System;
using System.Windows.Forms;

namespace BD600_Communicator_Full
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, so it stays ahead of new Form1().
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
