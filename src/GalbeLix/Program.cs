/*
 * Starts the Windows Forms app: it makes sure the log file exists, logs startup, runs the main
 * form until it closes, then logs shutdown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GalbeLix.Helpers;
using GalbeLix.Properties;

namespace GalbeLix
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // If the log file can't be created, a message box tells the user and the app exits
                // without showing the form or logging anything.
                if (!File.Exists(Resources.txt_Log))
                {
                    FileStream fileStream = File.Create(Resources.txt_Log);
                    fileStream.Close();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show($"{Resources.txt_LogFileCreationError} {exception.Message}");
                return;
            }

            Logger.Log(LogMode.Info, Resources.txt_UtilityStarted, DateTime.Now);
            try
            {
                // Run blocks until the main form closes, and an exception that escapes it is
                // logged with the stop message rather than propagating.
                Application.Run(new GalbeLixForm());
                Logger.Log(LogMode.Info, Resources.txt_UtilityStopped, DateTime.Now);
            }
            catch (Exception ex)
            {
                Logger.Log(LogMode.Info, Resources.txt_UtilityStopped + " " + ex.Message, DateTime.Now);
            }
        }
    }
}
