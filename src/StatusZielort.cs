using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Status- und Zielortdialog eines Einsatzmittels (MainForm.SZO). Das Fenster wird einmal
    /// angelegt und immer wieder mit ShowDialog geöffnet. Ablauf beim Aufrufer: Labels setzen,
    /// Statusupdate(status) (setzt den Dialog zurück), dann cobxZOtyp / cobxZO / tbxZO vorbelegen,
    /// ShowDialog, danach rmz, newStatus und die Zielort-Felder lesen.
    /// Der Zielort-Teil arbeitet wie Transportziel: die Typ-Reihenfolge 0 Versorgungsstelle,
    /// 1 Krankenhaus, 2 Freitext ist Teil der Nachricht 16.
    /// </summary>
    public partial class StatusZielort : Form
    {
        /// <summary>1 = mit "Übernehmen" bestätigt, 0 = abgebrochen.</summary>
        public int rmz = 0;
        /// <summary>Gewählter neuer Status, -1 = unverändert.</summary>
        public int newStatus = -1;

        /// <summary>
        /// Die Listen, aus denen cobxZO gefüllt wird. Sie zeigen immer auf die aktuellen Listen in
        /// SANobjects (die beim Empfang ersetzt werden), so dass FindIndex des Aufrufers zum Inhalt
        /// von cobxZO passt.
        /// </summary>
        public List<MCOverview> MClist { get { return SANobjects.MCOverview; } }
        public List<Krankenhaus> KHlist { get { return SANobjects.krankenhäuser; } }

        /// <summary>Status beim Öffnen; nur eine Abweichung davon wird als newStatus gemeldet.</summary>
        private int aktuellerStatus = -1;

        public StatusZielort()
        {
            InitializeComponent();
        }

        private void StatusZielort_Load(object sender, EventArgs e)
        {
            // Kein Zurücksetzen hier: Load kommt erst mit ShowDialog, also nach der Vorbelegung
            // durch den Aufrufer.
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
        }

        /// <summary>
        /// Zeigt den aktuellen Status, wählt ihn vor und setzt den Dialog für einen neuen Aufruf
        /// zurück (rmz 0, newStatus -1, kein Zielort).
        /// </summary>
        public void Statusupdate(int status)
        {
            aktuellerStatus = status;
            lblStatus.Text = "Status: " + status.ToString();
            if (status >= 0 && status < cobxStatus.Items.Count)
                cobxStatus.SelectedIndex = status;
            else
                cobxStatus.SelectedIndex = -1;

            rmz = 0;
            newStatus = -1;

            cobxZOtyp.SelectedIndex = -1;
            cobxZO.Items.Clear();
            tbxZO.Text = "";
        }

        private void cobxZOtyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cobxZOtyp.SelectedIndex == 0)
            {
                // tbxZO und cobxZO liegen übereinander; sichtbar ist immer nur eins.
                tbxZO.Visible = false;
                cobxZO.Visible = true;
                cobxZO.Items.Clear();
                for (int i = 0; i < MClist.Count; i++)
                {
                    cobxZO.Items.Add(MClist[i]);
                }
            }
            else if (cobxZOtyp.SelectedIndex == 1)
            {
                tbxZO.Visible = false;
                cobxZO.Visible = true;
                cobxZO.Items.Clear();
                for (int i = 0; i < KHlist.Count; i++)
                {
                    cobxZO.Items.Add(KHlist[i]);
                }
            }
            else if (cobxZOtyp.SelectedIndex == 2)
            {
                tbxZO.Visible = true;
                cobxZO.Visible = false;
            }
            else
            {
                tbxZO.Visible = false;
                cobxZO.Visible = true;
                cobxZO.Items.Clear();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cobxStatus.SelectedIndex != -1 && cobxStatus.SelectedIndex != aktuellerStatus)
                newStatus = cobxStatus.SelectedIndex;
            else
                newStatus = -1;
            rmz = 1;
            this.Close();
        }

        /// <summary>Auch Escape (CancelButton) landet hier.</summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            rmz = 0;
            newStatus = -1;
            this.Close();
        }

        /// <summary>
        /// KeyPreview ist gesetzt: ° und ^ (Feld- und Nachrichtentrenner), * und ~ kommen nicht in
        /// den Freitext-Zielort.
        /// </summary>
        private void StatusZielort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)176 || e.KeyChar == (char)42 || e.KeyChar == (char)94 || e.KeyChar == (char)126)
            {
                e.Handled = true;
            }
        }
    }
}
