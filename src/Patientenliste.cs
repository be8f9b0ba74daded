using System;
using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Auswahl eines Patienten aus der Gesamtliste. lviPat wird von MainForm.PatientenUpdate
    /// gefüllt (Text = Patienten-ID) und hier nie geleert. Nach ShowDialog steht die gewählte ID
    /// in Pid, -1 wenn keiner übernommen wurde.
    /// </summary>
    public partial class Patientenliste : Form
    {
        public int Pid = -1;

        public Patientenliste()
        {
            InitializeComponent();
        }

        private void Patientenliste_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [PATIENTENMANAGEMENT]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            Pid = -1;
        }

        /// <summary>
        /// Das Fenster wird mehrfach mit ShowDialog geöffnet; Load kommt dabei nicht jedes Mal,
        /// deshalb wird die Auswahl auch bei jedem Einblenden zurückgesetzt.
        /// </summary>
        private void Patientenliste_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                Pid = -1;
                btnÜbernehmen.Enabled = lviPat.SelectedItems.Count != 0;
            }
        }

        private void lviPat_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnÜbernehmen.Enabled = lviPat.SelectedItems.Count != 0;
        }

        private void Übernehmen()
        {
            if (lviPat.SelectedItems.Count == 0) return;
            int id;
            if (!int.TryParse(lviPat.SelectedItems[0].Text, out id)) return;
            Pid = id;
            this.Close();
        }

        private void btnÜbernehmen_Click(object sender, EventArgs e)
        {
            Übernehmen();
        }

        private void lviPat_DoubleClick(object sender, EventArgs e)
        {
            Übernehmen();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Pid = -1;
            this.Close();
        }
    }
}
