using System;
using System.Windows.Forms;

namespace MatrixWizard
{
    /// <summary>
    /// Program
    /// </summary>
    /// версия 1.0.0.0
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        /// версия 1.0.0.0
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
