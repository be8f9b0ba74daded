using System;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

namespace ObroTia
{
    /// <summary>
    /// Lagekarte. Die vier Overlays werden hier angelegt; gefüllt werden sie von MainForm
    /// (MedicalcenterMarkerUpdate, EinsatzmittelMarkerUpdate, EinsatzMarkerUpdate) und von den
    /// Aufrufern, die einen Arbeitsmarker in olWork setzen. Die Reiter tabEinsatz, tabEM und tabMC
    /// zeigen das Objekt, das der Aufrufer zuletzt gewählt hat, tabSettings blendet Overlays ein
    /// und aus.
    /// </summary>
    public partial class GIS : Form
    {
        /// <summary>
        /// True zwischen Load und dem Schließen; MainForm baut die Marker nur solange neu auf.
        /// </summary>
        public bool shown = false;

        public GMapOverlay olWork;
        public GMapOverlay olEinsatz;
        public GMapOverlay olEinsatzmittel;
        public GMapOverlay olMedicalcenter;

        /// <summary>Ids des Einsatzes, Einsatzmittels bzw. der Versorgungsstelle, die die Reiter zeigen.</summary>
        public int Eid = 0;
        public int EMid = 0;
        public int MCid = 0;

        public GIS()
        {
            InitializeComponent();

            olWork = new GMapOverlay("work");
            olEinsatz = new GMapOverlay("einsatz");
            olEinsatzmittel = new GMapOverlay("einsatzmittel");
            olMedicalcenter = new GMapOverlay("medicalcenter");
            // Reihenfolge = Zeichenreihenfolge: der Arbeitsmarker liegt zuoberst.
            gMap.Overlays.Add(olMedicalcenter);
            gMap.Overlays.Add(olEinsatzmittel);
            gMap.Overlays.Add(olEinsatz);
            gMap.Overlays.Add(olWork);
        }

        private void GIS_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [LAGEKARTE]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            shown = true;

            // Startposition: die erste Versorgungsstelle bzw. das erste Einsatzmittel mit
            // Koordinaten; 0 gilt wie in MainForm als "nicht gesetzt". Aufrufer, die ein Objekt
            // zeigen, setzen Position nach Show() ohnehin neu.
            MedicalCenter mc = SANobjects.versorgung.Find(x => x.xPos != 0 && x.yPos != 0);
            if (mc != null)
            {
                gMap.Position = new PointLatLng(mc.xPos, mc.yPos);
            }
            else
            {
                Einsatzmittel em = SANobjects.einsatzmittel.Find(x => x.xPos != 0 && x.yPos != 0);
                if (em != null)
                    gMap.Position = new PointLatLng(em.xPos, em.yPos);
            }

            // Die Aufrufer weisen MainForm.Karte vor Show() zu, so dass die Marker-Updates hier
            // schon dieses Fenster füllen.
            foreach (Form f in Application.OpenForms)
            {
                MainForm main = f as MainForm;
                if (main != null)
                {
                    main.MedicalcenterMarkerUpdate();
                    main.EinsatzmittelMarkerUpdate();
                    main.EinsatzMarkerUpdate();
                    break;
                }
            }
        }

        private void GIS_FormClosed(object sender, FormClosedEventArgs e)
        {
            shown = false;
        }

        /// <summary>
        /// Blendet ein Overlay ein oder aus, indem es in gMap.Overlays aufgenommen bzw. daraus
        /// entfernt wird. Die Marker bleiben dabei im Overlay erhalten.
        /// </summary>
        private void OverlayAnzeigen(GMapOverlay ol, bool anzeigen)
        {
            if (anzeigen)
            {
                if (!gMap.Overlays.Contains(ol))
                    gMap.Overlays.Insert(0, ol);
            }
            else
            {
                gMap.Overlays.Remove(ol);
            }
        }

        private void cbxEinsatz_CheckedChanged(object sender, EventArgs e)
        {
            OverlayAnzeigen(olEinsatz, cbxEinsatz.Checked);
        }

        private void cbxEinsatzmittel_CheckedChanged(object sender, EventArgs e)
        {
            OverlayAnzeigen(olEinsatzmittel, cbxEinsatzmittel.Checked);
        }

        private void cbxMedicalcenter_CheckedChanged(object sender, EventArgs e)
        {
            OverlayAnzeigen(olMedicalcenter, cbxMedicalcenter.Checked);
        }
    }
}
