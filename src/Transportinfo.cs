/*
 * Shows one transport request and lets the user advance it. Setting the text of E_lblPid raises
 * E_lblPid_TextChanged, which looks up the transport whose Tid matches this form's Tid in
 * SANobjects.transport, caches it in t and fills the panel labels. The caller therefore has to
 * assign Tid before changing that label's text. The two enabled action buttons read the cached t,
 * send a '°'-delimited string through MainForm.sendstring and then close the form.
 */
using System;
using System.Windows.Forms;

namespace ObroTia
{
    public partial class Transportinfo : Form
    {
        public Patient p = new Patient();

        public Label E_lblDiagnose;
        public Label E_lblSignal;
        public Label E_lblGebDat;
        public Label E_lblName;
        public Label E_lblPid;
        private Label label2;
        private Label lblVersion;
        public Label label1;
        public Label label3;
        public Label lblZiel;
        public Label lblStart;
        public Label lblIntExt;
        public Label lblStatus;
        public Label label12;
        public Label label14;
        public Label lblInfo;
        private Panel panel1;
        private PictureBox pictStorno;
        private Button btnStorno;
        private Button btnEMan;
        private Button btnTrans;

        /// <summary>
        /// Key for the lookup in E_lblPid_TextChanged; it must already hold the wanted transport's
        /// id when E_lblPid's text changes.
        /// </summary>
        public int Tid = 0;

        /// <summary>
        /// Replaced by every refresh; btnEMan_Click and btnTrans_Click act on whatever transport
        /// the last refresh found.
        /// </summary>
        private Transport t = new Transport();

        private PictureBox pictEMan;
        private PictureBox pictTrans;


        /// <summary>
        /// Each icon is moved into its button's Controls, so its Top and Left become relative to
        /// the button: (15,10) puts it at the left inside the 150x50 button, left of the
        /// space-padded caption.
        /// </summary>
        public Transportinfo()
        {
            InitializeComponent();
            pictStorno.Top = 10;
            pictStorno.Left = 15;
            btnStorno.Controls.Add(pictStorno);

            pictTrans.Top = 10;
            pictTrans.Left = 15;
            btnTrans.Controls.Add(pictTrans);

            pictEMan.Top = 10;
            pictEMan.Left = 15;
            btnEMan.Controls.Add(pictEMan);

        }

        private void Transportinfo_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;

        }

        private void E_lblPid_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change of E_lblPid, so setting the same transport again re-reads
            // its current state.
            t = SANobjects.transport.Find(x => x.Tid == Tid);

            // typ 1 takes the external branch; every other typ value is shown as an internal
            // transport.
            if (t.typ == 1)
            {
                lblIntExt.Text = "externer Transport [Kliniktransport]";
                lblStart.Text = SANobjects.versorgung.Find(x => x.id == t.MCid).ToString();

                // A positive ZOid picks a hospital from krankenhäuser; zero or less falls back to
                // the free text in ZOtext.
                if (t.ZOid > 0)
                    lblZiel.Text = SANobjects.krankenhäuser.Find(x => x.id == t.ZOid).ToString();
                else
                    lblZiel.Text = t.ZOtext;

                // Buttons are only switched on here, never off, and the designer starts them
                // disabled; status 2 or 3 enables both. For status 2 and 3, lblInfo is set by the
                // vehicle block below instead.
                switch (t.status)
                {
                    case 1:
                        lblStatus.Text = "Transport angefordert";
                        lblInfo.Text = "";
                        break;
                    case 2:
                        lblStatus.Text = "Transport bestellt";
                        btnEMan.Enabled = true;
                        btnTrans.Enabled = true;
                        break;
                    case 3:
                        lblStatus.Text = "Übergabe";
                        btnEMan.Enabled = true;
                        btnTrans.Enabled = true;
                        break;
                    default:
                        lblStatus.Text = "??";
                        lblInfo.Text = "";
                        break;
                }
                // Appended after the switch, so the suffix also follows "??".
                if (t.ZOinfo)
                {
                    lblStatus.Text += " - Ziel informiert";
                }
                // Builds a comma-separated vehicle list, in the order RTH, NAW, NEF, RTW, KTW,
                // Taxi. For example, with only NAWid 4 and Taxi set, the text becomes "Fahrzeuge:
                // " plus the ToString of rettungsmittel id 4, then ", Taxi".
                if (t.status > 1)
                {
                    lblInfo.Text = "Fahrzeuge: ";
                    if (t.RTHid != 0)
                    {
                        lblInfo.Text += SANobjects.rettungsmittel.Find(x => x.id == t.RTHid).ToString();
                    }
                    if (t.NAWid != 0)
                    {
                        // A text still equal to the bare prefix means no vehicle has been added
                        // yet, so no separator is needed.
                        if (lblInfo.Text != "Fahrzeuge: ")
                        {
                            lblInfo.Text += ", ";
                        }
                        lblInfo.Text += SANobjects.rettungsmittel.Find(x => x.id == t.NAWid).ToString();
                    }
                    if (t.NEFid != 0)
                    {
                        if (lblInfo.Text != "Fahrzeuge: ")
                        {
                            lblInfo.Text += ", ";
                        }
                        lblInfo.Text += SANobjects.rettungsmittel.Find(x => x.id == t.NEFid).ToString();
                    }
                    if (t.RTWid != 0)
                    {
                        if (lblInfo.Text != "Fahrzeuge: ")
                        {
                            lblInfo.Text += ", ";
                        }
                        lblInfo.Text += SANobjects.rettungsmittel.Find(x => x.id == t.RTWid).ToString();
                    }
                    if (t.KTWid != 0)
                    {
                        if (lblInfo.Text != "Fahrzeuge: ")
                        {
                            lblInfo.Text += ", ";
                        }
                        lblInfo.Text += SANobjects.rettungsmittel.Find(x => x.id == t.KTWid).ToString();
                    }
                    if (t.Taxi)
                    {
                        if (lblInfo.Text != "Fahrzeuge: ")
                        {
                            lblInfo.Text += ", ";
                        }
                        lblInfo.Text += "Taxi";
                    }
                }
            }
            else
            {
                lblIntExt.Text = "interner Transport";
                lblStart.Text = SANobjects.versorgung.Find(x => x.id == t.MCid).ToString();

                // Internal targets come from versorgung, the same list as the start, and not from
                // krankenhäuser.
                if (t.ZOid > 0)
                    lblZiel.Text = SANobjects.versorgung.Find(x => x.id == t.ZOid).ToString();
                else
                    lblZiel.Text = t.ZOtext;

                // Only statuses 1 and 2 are known for internal transports; status 3 falls to "??"
                // and leaves the buttons disabled.
                switch (t.status)
                {
                    case 1:
                        lblStatus.Text = "Transport angefordert";
                        lblInfo.Text = "";
                        break;
                    case 2:
                        lblStatus.Text = "Einsatz angelegt";
                        lblInfo.Text = "Eid: " + t.Eid;
                        btnEMan.Enabled = true;
                        btnTrans.Enabled = true;
                        break;
                    default:
                        lblStatus.Text = "??";
                        lblInfo.Text = "";
                        break;
                }
                if (t.ZOinfo)
                {
                    lblStatus.Text += " - Ziel informiert";
                }
            }
        }

        /// <summary>
        /// External transports send the Tid after code 71, and internal ones send the Eid after
        /// code 70. With connection id 5 and Tid 12, the string is "5°71°12°3°", and every field
        /// ends in '°'.
        /// </summary>
        private void btnEMan_Click(object sender, EventArgs e)
        {
            if (t.typ == 1)
            {
                String s = MainForm.tcpIPconnectionID.ToString() + "°71°";
                s += t.Tid + "°";
                s += "3°";
                MainForm.sendstring(s);
            }
            else
            {
                String s = MainForm.tcpIPconnectionID.ToString() + "°70°";
                s += t.Eid + "°";
                s += "4°";
                MainForm.sendstring(s);
            }
            Close();
        }

        /// <summary>
        /// Same message layout as btnEMan_Click, but it sends 10 for external transports and 7 for
        /// internal ones as the last field.
        /// </summary>
        private void btnTrans_Click(object sender, EventArgs e)
        {
            if (t.typ == 1)
            {
                String s = MainForm.tcpIPconnectionID.ToString() + "°71°";
                s += t.Tid + "°";
                s += "10°";
                MainForm.sendstring(s);
            }
            else
            {
                String s = MainForm.tcpIPconnectionID.ToString() + "°70°";
                s += t.Eid + "°";
                s += "7°";
                MainForm.sendstring(s);
            }
            // The form closes right after sending, so the screen does not refresh to show the new
            // status.
            Close();
        }
    }
}
