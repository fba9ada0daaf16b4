/*
 * Enables visual styles, then runs the main SCSMainFrame window's message loop until that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new SCSMainFrame());
        }
    }
}
