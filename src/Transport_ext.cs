using System;
using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Bearbeitung eines externen Transports (typ 1), das Gegenstück zu Transport_int.
    /// Transportbearbeitung öffnet das Fenster, MainForm.extTransportEdit füllt es mit der Antwort
    /// auf 57 und setzt danach btnSave wieder auf disabled; die Listen werden deshalb schon im
    /// Konstruktor gefüllt. Jede Änderung gibt btnSave frei.
    /// </summary>
    public partial class Transport_ext : Form
    {
        public Transport t = new Transport();

        public Transport_ext()
        {
            InitializeComponent();

            for (int i = 0; i < SANobjects.versorgung.Count; i++)
            {
                cobxAnfahrt.Items.Add(SANobjects.versorgung[i]);
            }
            for (int i = 0; i < SANobjects.krankenhäuser.Count; i++)
            {
                cobxZiel.Items.Add(SANobjects.krankenhäuser[i]);
            }
            for (int i = 0; i < SANobjects.rettungsmittel.Count; i++)
            {
                cobxRTH.Items.Add(SANobjects.rettungsmittel[i]);
                cobxNAW.Items.Add(SANobjects.rettungsmittel[i]);
                cobxNEF.Items.Add(SANobjects.rettungsmittel[i]);
                cobxRTW.Items.Add(SANobjects.rettungsmittel[i]);
                cobxKTW.Items.Add(SANobjects.rettungsmittel[i]);
            }
        }

        private void Transport_ext_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
        }

        /// <summary>
        /// Gemeinsamer Handler aller Auswahllisten und Kästchen: jede Änderung gibt Speichern frei.
        /// </summary>
        private void Änderung(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Die Fahrzeugliste einer Fahrzeugart ist nur wählbar, solange die Art angehakt ist.
        /// </summary>
        private void cbxRM_CheckedChanged(object sender, EventArgs e)
        {
            cobxRTH.Enabled = cbxRTH.Checked;
            cobxNAW.Enabled = cbxNAW.Checked;
            cobxNEF.Enabled = cbxNEF.Checked;
            cobxRTW.Enabled = cbxRTW.Checked;
            cobxKTW.Enabled = cbxKTW.Checked;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// ID des gewählten Fahrzeugs, 0 wenn die Art nicht angehakt oder kein Fahrzeug gewählt ist.
        /// </summary>
        private static int RMid(CheckBox cbx, ComboBox cobx)
        {
            Einsatzmittel rm = cobx.SelectedItem as Einsatzmittel;
            if (!cbx.Checked || rm == null) return 0;
            return rm.id;
        }

        /// <summary>
        /// Nachricht 58 (externen Transport speichern), alle Felder mit ° getrennt:
        /// cid°58°Tid°MCid°ZOid°RTHid°NAWid°NEFid°RTWid°KTWid°ZOinfo°SoSi°RTH°NAW°NEF°RTW°KTW°Taxi°*
        ///   Tid            Transport-ID (t.Tid)
        ///   MCid           Startversorgungsstelle aus cobxAnfahrt; ohne Auswahl bleibt t.MCid
        ///   ZOid           Krankenhaus-ID aus cobxZiel; ohne Auswahl bleibt t.ZOid (-1 = kein Ziel)
        ///   RTHid ... KTWid ID des gewählten Rettungsmittels je Art, 0 = keines
        ///   ZOinfo, SoSi, RTH, NAW, NEF, RTW, KTW, Taxi  "true"/"false"
        /// Beispiel: "3°58°5°2°4°0°0°0°12°0°true°false°false°false°false°true°false°false°*"
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            MedicalCenter mc = cobxAnfahrt.SelectedItem as MedicalCenter;
            Krankenhaus kh = cobxZiel.SelectedItem as Krankenhaus;

            string sendestring = MainForm.tcpIPconnectionID.ToString() + "°58°";
            sendestring = sendestring + t.Tid.ToString() + "°";                                   // Tid
            sendestring = sendestring + (mc != null ? mc.id : t.MCid).ToString() + "°";           // MCid
            sendestring = sendestring + (kh != null ? kh.id : t.ZOid).ToString() + "°";           // ZOid
            sendestring = sendestring + RMid(cbxRTH, cobxRTH).ToString() + "°";                   // RTHid
            sendestring = sendestring + RMid(cbxNAW, cobxNAW).ToString() + "°";                   // NAWid
            sendestring = sendestring + RMid(cbxNEF, cobxNEF).ToString() + "°";                   // NEFid
            sendestring = sendestring + RMid(cbxRTW, cobxRTW).ToString() + "°";                   // RTWid
            sendestring = sendestring + RMid(cbxKTW, cobxKTW).ToString() + "°";                   // KTWid
            sendestring = sendestring + (cbxInfo.Checked ? "true" : "false") + "°";               // ZOinfo
            sendestring = sendestring + (cbxSoSi.Checked ? "true" : "false") + "°";               // SoSi
            sendestring = sendestring + (cbxRTH.Checked ? "true" : "false") + "°";                // RTH
            sendestring = sendestring + (cbxNAW.Checked ? "true" : "false") + "°";                // NAW
            sendestring = sendestring + (cbxNEF.Checked ? "true" : "false") + "°";                // NEF
            sendestring = sendestring + (cbxRTW.Checked ? "true" : "false") + "°";                // RTW
            sendestring = sendestring + (cbxKTW.Checked ? "true" : "false") + "°";                // KTW
            sendestring = sendestring + (cbxTaxi.Checked ? "true" : "false") + "°";               // Taxi
            sendestring = sendestring + "*";

            btnSave.Enabled = false;
            MainForm.sendstring(sendestring);
            Close();
        }
    }
}
