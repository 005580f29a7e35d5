/*
 * Starts the configuration utility and runs its main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace CDPConfig
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new cdpConfigUtil());
        }
    }
}
