/*
 * Entry point that configures Windows Forms rendering and runs OknoHlavni until it closes.
 */
using System;
using System.Windows.Forms;

namespace GVD_DiP
{
    static class Program
    {
        //Vstupní bod aplikace, spustí hlavní okno
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new OknoHlavni());
        }
    }
}
