/*
 * Asks for a destination for a unit of an operation before a status change set up by the caller is
 * sent. The type chosen in cobxZOtyp decides whether cobxZO lists medical centers or hospitals, or
 * whether tbxZO takes free text. btnSetzen is enabled only once a destination has been given.
 * btnSetzen_Click sends a type 16 destination message and a type 15 status message joined by '^'
 * in one string, then closes the form. Eid, EMid, Status and time are only read here, so they must
 * be set before the click.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GMap.NET.MapProviders;
using System.Timers;

namespace ObroTia
{
    public partial class Transportziel : Form
    {
        private Label label1;
        private Panel panel1;
        private Button btnSetzen;
        private Label lblZOtyp;
        public ComboBox cobxZOtyp;
        public ComboBox cobxZO;
        public TextBox tbxZO;
        public Label lblInfo;

        public int rmc = 0;
        public DateTime time;
        public int Eid;
        public int EMid;
        public int Status;
        public Transportziel()
        {
            InitializeComponent();
        }

        private void btnSetzen_Click(object sender, EventArgs e)
        {
            string tcpString = "";
            tcpString = MainForm.tcpIPconnectionID.ToString() + "°16°"; // send-header
            tcpString = tcpString + Eid.ToString() + "°"; //Einsatz-ID
            tcpString = tcpString + EMid.ToString() + "°"; //EM-ID
            // The index of cobxZOtyp is sent as the destination type, following the order of its
            // items: 0 for a medical center, 1 for a hospital, 2 for other.
            tcpString = tcpString + cobxZOtyp.SelectedIndex.ToString() + "°"; //ZO-Typ

            switch (cobxZOtyp.SelectedIndex)
            {
                case 0://MC
                    {
                        // The button is enabled only after a pick from the freshly filled list, so
                        // an item is normally selected. A failed cast returns without sending or
                        // closing.
                        if (cobxZO.SelectedIndex != -1)
                        {
                            try
                            {
                                MCOverview mco = (MCOverview)cobxZO.SelectedItem;
                                tcpString = tcpString + mco.id.ToString() + "°^";
                            }
                            catch
                            {
                                return;
                            }
                        }
                    }
                    break;
                case 1://KH
                    {
                        if (cobxZO.SelectedIndex != -1)
                        {
                            try
                            {
                                Krankenhaus kh = (Krankenhaus)cobxZO.SelectedItem;
                                // For example, connection ID 5, Eid 12, EMid 3 and hospital id 7
                                // give 5°16°12°3°1°7°^ up to this point.
                                tcpString = tcpString + kh.id.ToString() + "°^";
                            }
                            catch
                            {
                                return;
                            }
                        }
                    }
                    break;
                case 2://sonstig
                    {
                        // Free text goes in without the separators, which pasted text may hold.
                        tcpString = tcpString + MainForm.ohneTrenner(tbxZO.Text) + "°^";
                    }
                    break;

            }



            // The status part follows right after '^' in the same string, so both messages reach
            // MainForm.sendstring in one call.
            tcpString = tcpString + MainForm.tcpIPconnectionID.ToString() + "°15°"; // send-header
            tcpString = tcpString + Eid.ToString() + "°"; //Einsatz-ID
            tcpString = tcpString + EMid.ToString() + "°"; //EM-ID
            tcpString = tcpString + Status.ToString() + "°"; //STATUS

            // Each date and time part is sent without padding, so 9:05:07 gives 9°5°7°.
            tcpString = tcpString + time.Year.ToString() + "°";
            tcpString = tcpString + time.Month.ToString() + "°";
            tcpString = tcpString + time.Day.ToString() + "°";

            tcpString = tcpString + time.Hour.ToString() + "°";
            tcpString = tcpString + time.Minute.ToString() + "°";
            tcpString = tcpString + time.Second.ToString() + "°";
            MainForm.sendstring(tcpString); // schicken
            // The form closes only after sending; the early returns above leave it open.
            this.Close();
        }
        private void Transportziel_Load(object sender, EventArgs e)
        {

            this.Text = "ObroTia " + SANobjects.Version;
            // Stays disabled until both a type and a destination have been chosen.
            btnSetzen.Enabled = false;
            System.Media.SystemSounds.Exclamation.Play();
        }

        private void cobxZOtyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // lblZOtyp is placeholder text lying over cobxZOtyp and is hidden once a type is
            // chosen.
            lblZOtyp.Visible = false;


            if (cobxZOtyp.SelectedIndex == 0)
            {
                // cobxZO and tbxZO share one position, so only one of them is shown at a time.
                tbxZO.Visible = false;
                cobxZO.Visible = true;
                // The list is refilled on every type change and the button disabled, so a pick
                // from the previous type's list cannot be sent.
                cobxZO.Items.Clear();
                for (int i = 0; i < SANobjects.MCOverview.Count; i++)
                {
                    cobxZO.Items.Add(SANobjects.MCOverview[i]);
                }
                btnSetzen.Enabled = false;
            }
            else if (cobxZOtyp.SelectedIndex == 1)
            {
                tbxZO.Visible = false;
                cobxZO.Visible = true;
                cobxZO.Items.Clear();
                for (int i = 0; i < SANobjects.krankenhäuser.Count; i++)
                {
                    cobxZO.Items.Add(SANobjects.krankenhäuser[i]);
                }
                btnSetzen.Enabled = false;
            }
            else if (cobxZOtyp.SelectedIndex == 2)
            {
                tbxZO.Visible = true;
                cobxZO.Visible = false;
                // Switching to free text raises no TextChanged, so the button state is set here
                // from any text typed earlier.
                if (tbxZO.Text == "")
                    btnSetzen.Enabled = false;
                else
                    btnSetzen.Enabled = true;
            }
        }

        private void cobxZO_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSetzen.Enabled = true;
        }

        private void tbxZO_TextChanged(object sender, EventArgs e)
        {
            if (tbxZO.Text == "")
                btnSetzen.Enabled = false;
            else
                btnSetzen.Enabled = true;
        }

        private void Transportziel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview routes keys through this handler first, and Handled drops these four
            // characters from tbxZO. One of them is 94, the '^' that joins the two messages in
            // btnSetzen_Click.
            if (e.KeyChar == 176) // Codes die aus dem ° Zeichen entsehen dürfen nicht passieren.
            {
                e.Handled = true;
            }

            if (e.KeyChar == 42)
            {
                e.Handled = true;
            }

            if (e.KeyChar == 94)
            {
                e.Handled = true;
            }

            if (e.KeyChar == 126)
            {
                e.Handled = true;
            }
        }
    }
}
