using System;
using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Einsatztagebuch (MainForm.etb). listView1 wird von MainForm.ETBupdate aus SANobjects.ETB
    /// gefüllt (Text = Eintrags-ID). Neue Einträge und Bemerkungen schreibt ETBeingabe, die selbst
    /// 38 bzw. 39 sendet; die aktualisierte Liste kommt danach vom Server (41).
    /// </summary>
    public partial class ETBliste : Form
    {
        public ETBliste()
        {
            InitializeComponent();
        }

        private void ETBliste_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            try
            {
                listView1.EnsureVisible(listView1.Items.Count - 1);
            }
            catch { }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnBemerkung.Enabled = listView1.SelectedItems.Count != 0;
        }

        /// <summary>
        /// Neuer Eintrag: ETBeingabe erkennt ihn an "[neu]" in tbxID und sendet 38 mit time.
        /// </summary>
        private void btnNeu_Click(object sender, EventArgs e)
        {
            DateTime jetzt = DateTime.Now;
            ETBeingabe eingabe = new ETBeingabe();
            eingabe.time = jetzt;
            eingabe.tbxID.Text = "[neu]";
            eingabe.tbxTime.Text = jetzt.ToString("dd.MM.yyyy - HH:mm:ss");
            eingabe.tbxAuto.Text = "";
            eingabe.tbxAutor.Text = SANobjects.Name;
            eingabe.tbxEintrag.ReadOnly = false;
            eingabe.ShowDialog();
        }

        /// <summary>
        /// Bemerkung zum gewählten Eintrag: tbxID trägt die Eintrags-ID, der Eintrag selbst bleibt
        /// schreibgeschützt; ETBeingabe sendet 39.
        /// </summary>
        private void btnBemerkung_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0) return;
            ETBeintrag eintrag = SANobjects.ETB.Find(x => x.id.ToString() == listView1.SelectedItems[0].Text);
            if (eintrag == null) return;

            ETBeingabe eingabe = new ETBeingabe();
            eingabe.time = eintrag.zeit;
            eingabe.tbxID.Text = eintrag.id.ToString();
            eingabe.tbxTime.Text = eintrag.zeit.ToString("dd.MM.yyyy - HH:mm:ss");
            eingabe.tbxAuto.Text = eintrag.autoeintrag ? "X" : "";
            eingabe.tbxAutor.Text = eintrag.verfasser;
            eingabe.tbxEintrag.Text = eintrag.ereignis;
            eingabe.tbxEintrag.ReadOnly = true;
            eingabe.tbxBemerkung.Text = eintrag.bemerkung;
            eingabe.ShowDialog();
        }
    }
}
