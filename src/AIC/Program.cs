using System;
using System.Windows.Forms;

namespace AIC
{
    static class Program
    {
        /// <summary>
        /// The program's start: opens the main form and runs until it closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new fclsMain());
        }
    }
}
