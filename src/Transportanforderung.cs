using System;
using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Anforderung eines Patiententransports, extern (Reiter "externer Transport": Rettungsmittel
    /// in eine Klinik) oder intern (Reiter "interner Transport": zwischen Versorgungsstellen).
    /// MainForm.newTransport füllt Pid, die Patientenfelder beider Reiter und die Startstelle,
    /// sobald die Antwort auf 53 eintrifft; die Listen werden deshalb schon im Konstruktor gefüllt.
    /// </summary>
    public partial class Transportanforderung : Form
    {
        /// <summary>Patienten-ID; -1 solange die Patientendaten noch nicht eingetroffen sind.</summary>
        public int Pid = -1;

        public Transportanforderung()
        {
            InitializeComponent();

            // Startstellen (beide Reiter) und interne Ziele sind Versorgungsstellen, damit
            // MainForm die Startstelle über M_lbxMC.SelectedItem vorwählen kann.
            for (int i = 0; i < SANobjects.versorgung.Count; i++)
            {
                E_cobxAnfahrt.Items.Add(SANobjects.versorgung[i]);
                I_cobxStart.Items.Add(SANobjects.versorgung[i]);
                I_cobxZiel.Items.Add(SANobjects.versorgung[i]);
            }
            for (int i = 0; i < SANobjects.krankenhäuser.Count; i++)
            {
                E_cobxZiel.Items.Add(SANobjects.krankenhäuser[i]);
            }
            // Index = Qualifikations-ID (0 keine Angabe ... 10 sonst.).
            for (int i = 0; i <= 10; i++)
            {
                I_cobxQuali.Items.Add(MainForm.MEDqualifikationID2TXT_long(i));
            }
            I_cobxQuali.SelectedIndex = 0;
        }

        private void Transportanforderung_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
        }

        /// <summary>
        /// Nachricht 54 (Transportanforderung), alle Felder mit ° getrennt:
        /// cid°54°typ°Pid°MCid°ZOid°Qualifikation°ZOinfo°SoSi°RTH°NAW°NEF°RTW°KTW°Taxi°*
        ///   typ            1 extern, 2 intern
        ///   Pid            Patienten-ID
        ///   MCid           ID der Startversorgungsstelle
        ///   ZOid           extern: Krankenhaus-ID, intern: Versorgungsstellen-ID; -1 = kein Ziel gewählt
        ///   Qualifikation  angeforderte Qualifikation (MEDqualifikation-ID), extern immer 0
        ///   ZOinfo, SoSi   "true"/"false"
        ///   RTH ... Taxi   angeforderte Fahrzeugarten, "true"/"false", intern immer "false"
        /// Beispiel: "3°54°1°17°2°4°0°true°false°false°false°false°true°false°false°*"
        /// </summary>
        private void senden(int typ, MedicalCenter start, int ZOid, int qualifikation, bool info, bool sosi,
            bool rth, bool naw, bool nef, bool rtw, bool ktw, bool taxi)
        {
            if (Pid == -1)
            {
                MessageBox.Show("Die Patientendaten wurden noch nicht geladen.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (start == null)
            {
                MessageBox.Show("Bitte eine Startstelle auswählen.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string sendestring = MainForm.tcpIPconnectionID.ToString() + "°54°";
            sendestring = sendestring + typ.ToString() + "°";            // typ
            sendestring = sendestring + Pid.ToString() + "°";            // Pid
            sendestring = sendestring + start.id.ToString() + "°";       // MCid
            sendestring = sendestring + ZOid.ToString() + "°";           // ZOid
            sendestring = sendestring + qualifikation.ToString() + "°";  // Qualifikation
            sendestring = sendestring + (info ? "true" : "false") + "°"; // ZOinfo
            sendestring = sendestring + (sosi ? "true" : "false") + "°"; // SoSi
            sendestring = sendestring + (rth ? "true" : "false") + "°";  // RTH
            sendestring = sendestring + (naw ? "true" : "false") + "°";  // NAW
            sendestring = sendestring + (nef ? "true" : "false") + "°";  // NEF
            sendestring = sendestring + (rtw ? "true" : "false") + "°";  // RTW
            sendestring = sendestring + (ktw ? "true" : "false") + "°";  // KTW
            sendestring = sendestring + (taxi ? "true" : "false") + "°"; // Taxi
            sendestring = sendestring + "*";
            MainForm.sendstring(sendestring);
            this.Close();
        }

        private void E_btnAnfordern_Click(object sender, EventArgs e)
        {
            Krankenhaus kh = E_cobxZiel.SelectedItem as Krankenhaus;
            senden(1, E_cobxAnfahrt.SelectedItem as MedicalCenter, kh != null ? kh.id : -1, 0,
                E_cbxInfo.Checked, E_cbxSoSi.Checked,
                E_cbxRTH.Checked, E_cbxNAW.Checked, E_cbxNEF.Checked, E_cbxRTW.Checked, E_cbxKTW.Checked, E_cbxTaxi.Checked);
        }

        private void I_btnAnfordern_Click(object sender, EventArgs e)
        {
            MedicalCenter ziel = I_cobxZiel.SelectedItem as MedicalCenter;
            senden(2, I_cobxStart.SelectedItem as MedicalCenter, ziel != null ? ziel.id : -1,
                I_cobxQuali.SelectedIndex < 0 ? 0 : I_cobxQuali.SelectedIndex,
                I_cbxInfo.Checked, I_cbxSoSi.Checked,
                false, false, false, false, false, false);
        }
    }
}
