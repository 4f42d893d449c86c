/*
 * Entry point: copies the connection strings and app settings from the application configuration
 * into NastaveniAplikace before any window exists, then runs the main window on an STA thread, as
 * WinForms requires.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace DiplomovaPrace
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            NastaveniAplikace.NastavAtributy(ConfigurationManager.ConnectionStrings, ConfigurationManager.AppSettings);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HlavniOkno());
        }
    }
}
