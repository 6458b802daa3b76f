using System;
using System.Windows.Forms;

namespace zalrotra
{
    static class Program
    {
        /// <summary>
        /// Windows Forms and the clipboard require a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // A main window that closed itself while being constructed is already disposed.
            Form mainForm = new MainForm();
            if (!(mainForm.IsDisposed))
            {
                Application.Run(mainForm);
            }
        }


    }
}
