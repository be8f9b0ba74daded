using System;
using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Anmeldung vor dem Hauptfenster (Program.Main). Nach DialogResult.OK stehen Benutzer,
    /// Passwort und Serveradresse in user, password und sip.
    /// </summary>
    public partial class Login : Form
    {
        public string user = "";
        public string password = "";
        /// <summary>Adresse des Servers.</summary>
        public string sip = "";

        public Login()
        {
            InitializeComponent();
        }

        private void Login_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [ANMELDUNG]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
        }

        private void btnAnmelden_Click(object sender, EventArgs e)
        {
            if (tbxUser.Text.Trim() == "" || tbxServer.Text.Trim() == "")
            {
                MessageBox.Show("Bitte Benutzer und Server angeben.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            user = tbxUser.Text;
            password = tbxPasswort.Text;
            sip = tbxServer.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Der Benutzername geht als Verfasser in Nachrichten: ° ^ * ~ sind dort Trennzeichen.
        /// Das Passwort wird nur lokal verglichen und bleibt ungefiltert.
        /// </summary>
        private void Login_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.ActiveControl == tbxPasswort) return;
            if (e.KeyChar == (char)176 || e.KeyChar == (char)42 || e.KeyChar == (char)94 || e.KeyChar == (char)126)
            {
                e.Handled = true;
            }
        }
    }
}
