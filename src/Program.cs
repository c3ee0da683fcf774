/*
 * Starts the program by opening the settings dialog for one new session and returning once the
 * dialog closes.
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            var session = new AppSession("LocantoComUy", "Locanto.com.uy", new AppSettings());
            // A modal form is not disposed when it closes, so the using block frees it after
            // ShowDialog returns.
            using (var frm = new FrmLocantoComUySetting(session))
            {
                frm.ShowDialog();
            }
        }
    }
}
