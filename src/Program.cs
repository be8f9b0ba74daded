using System;
using System.Windows.Forms;

namespace ObroTia
{
    static class Program
    {
        /// <summary>
        /// Der Einstieg: erst die Anmeldung (Benutzer, Passwort, Server), dann das Hauptfenster.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Login login = new Login();
            if (login.ShowDialog() != DialogResult.OK) return;
            Application.Run(new MainForm(login));
        }
    }
}
