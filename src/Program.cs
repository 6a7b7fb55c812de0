/*
 * Starts the application by running Form1 as its main window.
 */
using System;
using System.Windows.Forms;

namespace Solar_Calculater
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
