/*
 * Builds and sends a transport request for the Transport held in t. The constructor fills both
 * location lists from SANobjects.versorgung and lists every Einsatzmittel; each filter control
 * re-runs sort(), which narrows that list. btnRMs7 and btnSave each join the request into one
 * '°'-separated string with code 68, pass it to MainForm.sendstring and close the form. t is
 * public and sort() reads t.Qualifikation as soon as Load checks the filter boxes, so t should be
 * assigned before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ObroTia
{
    public partial class Transport_int : Form
    {

        private Boolean contextchange = false;
        /// <summary>
        /// The transport being edited: its Tid and MCid go into the sent string, Qualifikation caps
        /// the qualification filter, and status decides whether btnRMs7 may be enabled.
        /// </summary>
        public Transport t = new Transport();

        public Transport_int()
        {
            InitializeComponent();
            // Adding the picture to the button's Controls makes Top/Left relative to the button,
            // so the icon sits at its left edge beside the space-padded text.
            pictRMs7.Top = 10;
            pictRMs7.Left = 15;
            btnRMs7.Controls.Add(pictRMs7);
            pictSave.Top = 10;
            pictSave.Left = 15;
            btnSave.Controls.Add(pictSave);



            // Both lists get the same entries; the send handlers send an entry's id only when the
            // selected item is a MedicalCenter.
            for (int i = 0; i < SANobjects.versorgung.Count; i++)
            {
                cobxAnfahrt.Items.Add(SANobjects.versorgung[i]);
                cobxZiel.Items.Add(SANobjects.versorgung[i]);
            }

            for (int i = 0; i < SANobjects.einsatzmittel.Count; i++)
            {
                // Name carries the unit id, which btnRMs7 later sends; the sub-items follow the
                // column order set in InitializeComponent.
                ListViewItem itm = new ListViewItem();
                itm.Name = SANobjects.einsatzmittel[i].id.ToString();
                itm.Text = SANobjects.einsatzmittel[i].funkruf;
                itm.SubItems.Add(SANobjects.einsatzmittel[i].typ);
                itm.SubItems.Add(SANobjects.einsatzmittel[i].status.ToString());
                itm.SubItems.Add(MainForm.MEDqualifikationID2TXT_short(SANobjects.einsatzmittel[i].qualifikation));
                itm.SubItems.Add(SANobjects.einsatzmittel[i].transport.ToString());
                lvEinsatzmittel.Items.Add(itm);
            }
        }

        private void Transport_int_Load(object sender, EventArgs e)
        {

            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            // Each change raises the control's CheckedChanged handler, and each of those calls
            // sort(), so the list shown after Load is already filtered.
            rbAlle.Checked = true;
            cbxQuali.Checked = true;
            cbxTransport.Checked = true;
            chkFreie.Checked = true;

        }

        /// <summary>
        /// Applies up to four filters in a fixed chain, each stage keeping the previous list when
        /// its control is off, then rebuilds the list view. Example: with chkFreie and cbxTransport
        /// on, a unit with status 3 is dropped, and so is a status-1 unit whose transport is false.
        /// </summary>
        public void sort()
        {
            List<Einsatzmittel> Ausgang = SANobjects.einsatzmittel;
            if (chkFreie.Checked)
            {
                Ausgang = SANobjects.einsatzmittel.FindAll(x => x.status == 1 || x.status == 2);
            }
            List<Einsatzmittel> Ausgang2 = Ausgang;
            if (cbxTransport.Checked)
            {
                Ausgang2 = Ausgang.FindAll(x => x.transport == true);
            }
            List<Einsatzmittel> Ausgang3 = Ausgang2;
            if (rbEA.Checked)
            {
                // An EAid of -1 skips the section filter even when rbEA is checked.
                if (MainForm.EAid != -1)
                {
                    Ausgang3 = Ausgang2.FindAll(x => x.abschnitt == MainForm.EAid);
                }
            }
            List<Einsatzmittel> Ausgang4 = Ausgang3;
            if (cbxQuali.Checked)
            {
                // Keeps units whose qualification is at most the requested one; with
                // t.Qualifikation 3, units with 1 to 3 stay and a unit with 4 is removed.
                Ausgang4 = Ausgang3.FindAll(x => x.qualifikation <= t.Qualifikation);
            }

            // Clears the list first, so any selection is lost; the rows are built exactly as in
            // the constructor.
            lvEinsatzmittel.Items.Clear();
            for (int i = 0; i < Ausgang4.Count; i++)
            {
                ListViewItem itm = new ListViewItem();
                itm.Name = Ausgang4[i].id.ToString();
                itm.Text = Ausgang4[i].funkruf;
                itm.SubItems.Add(Ausgang4[i].typ);
                itm.SubItems.Add(Ausgang4[i].status.ToString());
                itm.SubItems.Add(MainForm.MEDqualifikationID2TXT_short(Ausgang4[i].qualifikation));
                itm.SubItems.Add(Ausgang4[i].transport.ToString());
                lvEinsatzmittel.Items.Add(itm);
            }

        }

        /// <summary>
        /// Any change to the request enables saving.
        /// </summary>
        private void cbxInfo_CheckedChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
        }

        private void cobxZiel_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
        }

        private void E_lblDiagnose_Click(object sender, EventArgs e)
        {

        }

        private void E_lblSignal_Click(object sender, EventArgs e)
        {

        }

        private void E_lblGebDat_Click(object sender, EventArgs e)
        {

        }

        private void E_lblName_Click(object sender, EventArgs e)
        {

        }

        private void E_lblPid_Click(object sender, EventArgs e)
        {

        }

        private void cobxRTH_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cobxNAW_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cobxNEF_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cobxRTW_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cobxKTW_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tbxTaxi_TextChanged(object sender, EventArgs e)
        {

        }

        private void cobxAnfahrt_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
        }

        private void btnRMs7_Click(object sender, EventArgs e)
        {
            // status is set to 10 while the string is built and to 2 once the button is disabled.
            panRMs7.BackColor = Color.Green;

            t.status = 10;

            // Field order: connection id, code 68, Tid, start id, destination id, destination
            // text, informed flag, SoSi flag, unit count, unit ids.
            string sendestring = MainForm.tcpIPconnectionID.ToString() + "°68°";
            sendestring = sendestring + t.Tid.ToString() + "°";
            // cobxAnfahrt is a drop-down list; with no start picked the transport's start stays.
            sendestring = sendestring + (cobxAnfahrt.SelectedItem is MedicalCenter ? ((MedicalCenter)cobxAnfahrt.SelectedItem).id : t.MCid) + "°";
            try
            {
                // With no selection or a typed destination, the cast or the id read throws, and -1
                // is sent as the destination id instead.
                sendestring = sendestring + ((MedicalCenter)cobxZiel.SelectedItem).id + "°";
            }
            catch
            {
                sendestring = sendestring + "-1" + "°";
            }
            // The typed or selected destination text is always sent, without the separators, so a
            // free-text destination is carried even when the id is -1.
            sendestring = sendestring + MainForm.ohneTrenner(cobxZiel.Text) + "°";
            if (cbxInfo.Checked)
                sendestring = sendestring + "true" + "°";
            else
                sendestring = sendestring + "false" + "°";
            if (cbxSoSi.Checked)
                sendestring = sendestring + "true" + "°";
            else
                sendestring = sendestring + "false" + "°";


            // The count comes before the ids so the receiver knows how many follow; with units 5
            // and 9 selected the tail reads "2°5°9°".
            sendestring = sendestring + lvEinsatzmittel.SelectedItems.Count.ToString() + "°";

            for (int i = 0; i < lvEinsatzmittel.SelectedItems.Count; i++)
            {
                sendestring = sendestring + lvEinsatzmittel.SelectedItems[i].Name + "°";
            }


            // Status 2 stops lvEinsatzmittel_SelectedIndexChanged from enabling the button again,
            // since that handler requires status 1 or lower.
            btnRMs7.Enabled = false;

            t.status = 2;


            MainForm.sendstring(sendestring);
            Close();


        }

        private void rbAlle_CheckedChanged(object sender, EventArgs e)
        {
            sort();
        }

        private void rbEA_CheckedChanged(object sender, EventArgs e)
        {
            sort();
        }

        private void cbxQuali_CheckedChanged(object sender, EventArgs e)
        {
            sort();
        }

        private void chkFreie_CheckedChanged(object sender, EventArgs e)
        {
            sort();
        }

        private void cbxTransport_CheckedChanged(object sender, EventArgs e)
        {
            sort();
        }



        /// <summary>
        /// Sends the same fields as btnRMs7_Click, but with a unit count of 0 and no ids, and
        /// without changing t.status.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string sendestring = MainForm.tcpIPconnectionID.ToString() + "°68°";
            sendestring = sendestring + t.Tid.ToString() + "°";
            sendestring = sendestring + (cobxAnfahrt.SelectedItem is MedicalCenter ? ((MedicalCenter)cobxAnfahrt.SelectedItem).id : t.MCid) + "°";
            try
            {
                sendestring = sendestring + ((MedicalCenter)cobxZiel.SelectedItem).id + "°";
            }
            catch
            {
                sendestring = sendestring + "-1" + "°";
            }
            sendestring = sendestring + MainForm.ohneTrenner(cobxZiel.Text) + "°";
            if (cbxInfo.Checked)
                sendestring = sendestring + "true" + "°";
            else
                sendestring = sendestring + "false" + "°";
            if (cbxSoSi.Checked)
                sendestring = sendestring + "true" + "°";
            else
                sendestring = sendestring + "false" + "°";
            sendestring = sendestring + "0" + "°";

            MainForm.sendstring(sendestring);
            Close();
        }

        /// <summary>
        /// The create button is enabled only while t.status is 1 or lower and at least one unit is
        /// selected.
        /// </summary>
        private void lvEinsatzmittel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (t.status <= 1)
            {
                if (lvEinsatzmittel.SelectedItems.Count != 0)
                    btnRMs7.Enabled = true;
                else btnRMs7.Enabled = false;
            }
            else
                btnRMs7.Enabled = false;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keystrokes before its controls; 176 is '°', the
        /// separator of the sent strings, and 42, 94 and 126 are '*', '^' and '~', and these
        /// characters are swallowed before they reach a text field.
        /// </summary>
        private void Transport_int_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)176)
            {
                e.Handled = true;
            }

            if (e.KeyChar == (char)42)
            {
                e.Handled = true;
            }
            if (e.KeyChar == (char)94)
            {
                e.Handled = true;
            }

            if (e.KeyChar == (char)126)
            {
                e.Handled = true;
            }



        }








    }
}
