using System;
using System.Windows.Forms;

namespace GSM
{
    /// <summary>
    /// Entry class; starts the message loop on the main form, which owns all loaded data.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_main());
        }
    }
}
