/*
 * Starts the WinForms application on an STA thread with visual styles and runs MainForm until it
 * closes. An exception that reaches Main, such as one thrown while constructing MainForm, is shown
 * in a message box together with its stack trace.
 */
using System;
using System.Windows.Forms;

namespace TALTENIA.MineCraftController
{
    static class Program
    {

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
    }
}
