using System;
using System.Windows.Forms;

namespace E_MelneLor
{
    static class Program
    {
        /// <summary>
        /// Starts Windows Forms, asks for the login, and runs the main window once it succeeds.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (frmLogin login = new frmLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            Application.Run(new frmdashboard());
        }
    }
}
