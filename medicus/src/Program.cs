/*
 * Entry point of the program. It turns on visual styles and GDI+ text rendering defaults, then
 * runs MainForm as the main window until that window closes.
 */
using MelreNo;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Text.Json;
using System.Windows.Forms;

namespace medicus
{
    sealed class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or it throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
