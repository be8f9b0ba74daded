using System;
using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Auswahl der Einsatzmittel, die dem geöffneten Einsatz zugewiesen werden sollen. Der Aufrufer
    /// liest nach ShowDialog rmc und die markierten Einträge von lvEinsatzmittel (Name = id,
    /// Text = Funkruf, SubItems[1] = Typ, SubItems[2] = Status).
    /// </summary>
    public partial class Einsatzmittelauswahl : Form
    {
        /// <summary>1 = "Zuweisen" gedrückt, 0 = abgebrochen.</summary>
        public int rmc = 0;

        public Einsatzmittelauswahl()
        {
            InitializeComponent();

            // Dieselbe Liste wie in Transport_int.
            for (int i = 0; i < SANobjects.einsatzmittel.Count; i++)
            {
                ListViewItem itm = new ListViewItem();
                itm.Name = SANobjects.einsatzmittel[i].id.ToString();
                itm.Text = SANobjects.einsatzmittel[i].funkruf;
                itm.SubItems.Add(SANobjects.einsatzmittel[i].typ);
                itm.SubItems.Add(SANobjects.einsatzmittel[i].status.ToString());
                lvEinsatzmittel.Items.Add(itm);
            }
        }

        private void Einsatzmittelauswahl_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            rmc = 0;
            btnZuweisen.Enabled = lvEinsatzmittel.SelectedItems.Count != 0;
        }

        private void lvEinsatzmittel_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnZuweisen.Enabled = lvEinsatzmittel.SelectedItems.Count != 0;
        }

        private void btnZuweisen_Click(object sender, EventArgs e)
        {
            rmc = 1;
            this.Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            rmc = 0;
            this.Close();
        }
    }
}
