using System;
using System.Windows.Forms;

namespace FM12XXConfigurator
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the configurator: runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An error that reaches the message loop is shown, and the program keeps running.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message, "FM12XX Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Run(new MainForm());
        }
    }
}
