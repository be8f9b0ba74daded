/*
 * Handles the operator actions behind the dispatch form's unit status menu, unit drag-and-drop,
 * patient buttons, scrolling panels and a few window buttons. Each action ends the same way: it
 * builds a '°'-separated text message that starts with tcpIPconnectionID and a numeric command
 * field, then passes it to sendstring. The status and drop handlers append the current local time
 * as six separate fields. The patient handlers use the shared PatEdit and PatList dialogs modally
 * and read back their result fields (rmc, Pid, patient), so each dialog must be shown before its
 * result is read. Several handlers guard on shared state first, such as tbxID for the open
 * incident or the M_lbxMC selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System.Net.Sockets;
using ObroTia.Properties;
using System.Linq;

namespace ObroTia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Sends status 1 for the unit whose panel or label opened contextTeams. The unit id is the
        /// part of that control's Name before the first '°'. When the unit's local status is
        /// anything other than 0, 1, 2, 6 or 8, the operator must confirm releasing it from its
        /// incident before the message goes out.
        /// </summary>
        private void contextTeamsS1_Click(object sender, EventArgs e)
        {
            // -1 means no id was found; it survives if neither cast nor parse succeeds, and then
            // nothing is sent.
            int Tid = -1;

            try
            {
                // If the source control is a Label, this cast throws and the empty catch moves on
                // to the Label attempt below. A null source or a non-numeric name also lands in
                // the catch and leaves Tid at -1.
                Panel a = (Panel)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                // Example: a Name of "12°anything" splits to ["12", "anything"], so Tid becomes
                // 12. A Name of "abc" throws FormatException and leaves Tid unchanged.
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            try
            {
                // A given control can only pass one of the two casts, so this block never
                // overwrites an id already taken from a Panel.
                Label a = (Label)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            if (Tid != -1)
            {
                // The lookup runs only against the local unit list; an id with no match ends the
                // handler silently.
                Einsatzmittel selectedEM = SANobjects.einsatzmittel.Find(x => x.id == Tid);
                if (selectedEM == null) return;
                string cmsg;

                // Only these five status values skip the confirmation. Answering No cancels
                // without sending anything.
                if (selectedEM.status != 1 && selectedEM.status != 2 && selectedEM.status != 6 && selectedEM.status != 0 && selectedEM.status != 8)
                {
                    DialogResult DG = MessageBox.Show("Das Einsatzmittel ist aktuell einem Einsatz zugeordnet.\n\nWollen Sie das Einsatzmittel aus dem Einsatz entlassen?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (DG == DialogResult.No) return;
                }

                // DateTime.Now is read once so that all six time fields come from the same
                // instant; separate reads could straddle a minute or hour boundary.
                DateTime Now = DateTime.Now;
                // Layout: connection id, 30, unit id, new status, then year, month, day, hour,
                // minute and second, each followed by '°'. The fields are not zero-padded: a
                // minute of 7 is written "7", not "07". Unlike the patient messages, no '*'
                // terminator is added.
                cmsg = tcpIPconnectionID + "°30°" + Tid.ToString() + "°1°";
                cmsg += Now.Year.ToString() + "°";
                cmsg += Now.Month.ToString() + "°";
                cmsg += Now.Day.ToString() + "°";
                cmsg += Now.Hour.ToString() + "°";
                cmsg += Now.Minute.ToString() + "°";
                cmsg += Now.Second.ToString() + "°";
                sendstring(cmsg);
            }
        }

        /// <summary>
        /// Same flow as contextTeamsS1_Click, including the confirmation for statuses outside 0, 1,
        /// 2, 6 and 8, but it sends status 2.
        /// </summary>
        private void contextTeamsS2_Click(object sender, EventArgs e)
        {


            int Tid = -1;

            try
            {
                Panel a = (Panel)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            try
            {
                Label a = (Label)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            if (Tid != -1)
            {
                // A unit missing from the local list stops the handler before any prompt appears.
                Einsatzmittel selectedEM = SANobjects.einsatzmittel.Find(x => x.id == Tid);
                if (selectedEM == null) return;
                string cmsg;

                if (selectedEM.status != 1 && selectedEM.status != 2 && selectedEM.status != 6 && selectedEM.status != 0 && selectedEM.status != 8)
                {
                    DialogResult DG = MessageBox.Show("Das Einsatzmittel ist aktuell einem Einsatz zugeordnet.\n\nWollen Sie das Einsatzmittel aus dem Einsatz entlassen?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (DG == DialogResult.No) return;
                }

                DateTime Now = DateTime.Now;
                // Same message layout as status 1, with 2 in the status field.
                cmsg = tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°2°";
                cmsg += Now.Year.ToString() + "°";
                cmsg += Now.Month.ToString() + "°";
                cmsg += Now.Day.ToString() + "°";
                cmsg += Now.Hour.ToString() + "°";
                cmsg += Now.Minute.ToString() + "°";
                cmsg += Now.Second.ToString() + "°";
                sendstring(cmsg);
            }
        }

        /// <summary>
        /// Sends status 3 for the clicked unit. It neither looks up the unit locally nor asks for
        /// confirmation, so the message goes out even when the id is unknown locally.
        /// </summary>
        private void contextTeamsS3_Click(object sender, EventArgs e)
        {
            int Tid = -1;

            try
            {
                Panel a = (Panel)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            try
            {
                Label a = (Label)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            if (Tid != -1)
            {
                string cmsg;
                DateTime Now = DateTime.Now;
                // Status field is 3; the time fields follow in the same order as in the other
                // status handlers.
                cmsg = tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°3°";
                cmsg += Now.Year.ToString() + "°";
                cmsg += Now.Month.ToString() + "°";
                cmsg += Now.Day.ToString() + "°";
                cmsg += Now.Hour.ToString() + "°";
                cmsg += Now.Minute.ToString() + "°";
                cmsg += Now.Second.ToString() + "°";
                sendstring(cmsg);
            }
        }

        /// <summary>
        /// Sends status 4 with no local lookup and no confirmation; otherwise identical to
        /// contextTeamsS3_Click.
        /// </summary>
        private void contextTeamsS4_Click(object sender, EventArgs e)
        {
            int Tid = -1;

            try
            {
                Panel a = (Panel)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            try
            {
                Label a = (Label)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            if (Tid != -1)
            {
                string cmsg;
                DateTime Now = DateTime.Now;
                cmsg = tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°4°";
                cmsg += Now.Year.ToString() + "°";
                cmsg += Now.Month.ToString() + "°";
                cmsg += Now.Day.ToString() + "°";
                cmsg += Now.Hour.ToString() + "°";
                cmsg += Now.Minute.ToString() + "°";
                cmsg += Now.Second.ToString() + "°";
                sendstring(cmsg);
            }
        }

        /// <summary>
        /// Sends status 5 with no local lookup and no confirmation.
        /// </summary>
        private void contextTeamsS5_Click(object sender, EventArgs e)
        {
            int Tid = -1;

            try
            {
                Panel a = (Panel)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            try
            {
                Label a = (Label)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            if (Tid != -1)
            {
                string cmsg;
                DateTime Now = DateTime.Now;
                cmsg = tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°5°";
                cmsg += Now.Year.ToString() + "°";
                cmsg += Now.Month.ToString() + "°";
                cmsg += Now.Day.ToString() + "°";
                cmsg += Now.Hour.ToString() + "°";
                cmsg += Now.Minute.ToString() + "°";
                cmsg += Now.Second.ToString() + "°";
                sendstring(cmsg);
            }
        }

        /// <summary>
        /// Sends status 7 with no local lookup and no confirmation.
        /// </summary>
        private void contextTeamsS7_Click(object sender, EventArgs e)
        {
            int Tid = -1;

            try
            {
                Panel a = (Panel)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            try
            {
                Label a = (Label)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            if (Tid != -1)
            {
                string cmsg;
                DateTime Now = DateTime.Now;
                cmsg = tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°7°";
                cmsg += Now.Year.ToString() + "°";
                cmsg += Now.Month.ToString() + "°";
                cmsg += Now.Day.ToString() + "°";
                cmsg += Now.Hour.ToString() + "°";
                cmsg += Now.Minute.ToString() + "°";
                cmsg += Now.Second.ToString() + "°";
                sendstring(cmsg);
            }
        }

        /// <summary>
        /// Sends status 8 with no local lookup and no confirmation.
        /// </summary>
        private void contextTeamsS8_Click(object sender, EventArgs e)
        {
            int Tid = -1;

            try
            {
                Panel a = (Panel)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            try
            {
                Label a = (Label)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            if (Tid != -1)
            {
                string cmsg;
                DateTime Now = DateTime.Now;
                cmsg = tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°8°";
                cmsg += Now.Year.ToString() + "°";
                cmsg += Now.Month.ToString() + "°";
                cmsg += Now.Day.ToString() + "°";
                cmsg += Now.Hour.ToString() + "°";
                cmsg += Now.Minute.ToString() + "°";
                cmsg += Now.Second.ToString() + "°";
                sendstring(cmsg);
            }
        }

        /// <summary>
        /// Sends status 9 with no local lookup and no confirmation.
        /// </summary>
        private void contextTeamsS9_Click(object sender, EventArgs e)
        {
            int Tid = -1;

            try
            {
                Panel a = (Panel)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            try
            {
                Label a = (Label)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            if (Tid != -1)
            {
                string cmsg;
                DateTime Now = DateTime.Now;
                cmsg = tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°9°";
                cmsg += Now.Year.ToString() + "°";
                cmsg += Now.Month.ToString() + "°";
                cmsg += Now.Day.ToString() + "°";
                cmsg += Now.Hour.ToString() + "°";
                cmsg += Now.Minute.ToString() + "°";
                cmsg += Now.Second.ToString() + "°";
                sendstring(cmsg);
            }
        }

        /// <summary>
        /// Sends status 6 for the clicked unit, and always after a Yes/No confirmation. Which
        /// prompt appears depends on the unit's current local status.
        /// </summary>
        private void contextTeamsS6_Click(object sender, EventArgs e)
        {
            int Tid = -1;

            try
            {
                Panel a = (Panel)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            try
            {
                Label a = (Label)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            if (Tid != -1)
            {
                // As in the status 1 and 2 handlers, an unknown unit id ends the handler before
                // any prompt.
                Einsatzmittel selectedEM = SANobjects.einsatzmittel.Find(x => x.id == Tid);
                if (selectedEM == null) return;
                string cmsg;

                // This set is narrower than in the status 1 handler. A unit at status 6 or 8
                // therefore gets the "assigned to an incident, release and take out of service?"
                // prompt, while 0, 1 and 2 get the plain "take out of service?" prompt.
                if (selectedEM.status != 1 && selectedEM.status != 2 && selectedEM.status != 0)
                {
                    DialogResult DG = MessageBox.Show("Das Einsatzmittel ist aktuell einem Einsatz zugeordnet.\n\nWollen Sie das Einsatzmittel aus dem anderen Einsatz entlassen und außer Dienst setzen?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (DG == DialogResult.No) return;
                }
                else
                {
                    DialogResult DG = MessageBox.Show("Wollen Sie das Einsatzmittel außer Dienst setzen?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (DG == DialogResult.No) return;
                }
                DateTime Now = DateTime.Now;
                // Status field is 6; the rest of the layout matches the other status messages.
                cmsg = tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°6°";
                cmsg += Now.Year.ToString() + "°";
                cmsg += Now.Month.ToString() + "°";
                cmsg += Now.Day.ToString() + "°";
                cmsg += Now.Hour.ToString() + "°";
                cmsg += Now.Minute.ToString() + "°";
                cmsg += Now.Second.ToString() + "°";
                sendstring(cmsg);
            }
        }

        /// <summary>
        /// Sends status 0 for the clicked unit after a Stop-icon confirmation. The prompt appears
        /// regardless of the unit's status, and the unit is not looked up locally.
        /// </summary>
        private void contextTeamsS0_Click(object sender, EventArgs e)
        {
            int Tid = -1;

            try
            {
                Panel a = (Panel)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            try
            {
                Label a = (Label)contextTeams.SourceControl;
                string[] b = a.Name.Split('°');
                Tid = int.Parse(b[0]);
            }
            catch
            {

            }

            if (Tid != -1)
            {
                // Answering No returns before the message is built, so nothing is sent.
                DialogResult DG = MessageBox.Show("NOTFALLMELDUNG\n\nSind Sie sicher, dass sie eine Notfallmeldung auslösen wollen?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                if (DG == DialogResult.No) return;

                string cmsg;
                DateTime Now = DateTime.Now;
                cmsg = tcpIPconnectionID.ToString() + "°30°" + Tid.ToString() + "°0°";
                cmsg += Now.Year.ToString() + "°";
                cmsg += Now.Month.ToString() + "°";
                cmsg += Now.Day.ToString() + "°";
                cmsg += Now.Hour.ToString() + "°";
                cmsg += Now.Minute.ToString() + "°";
                cmsg += Now.Second.ToString() + "°";
                sendstring(cmsg);
            }
        }

        /// <summary>
        /// Assigns a unit dropped onto lviEinsatzmittel to the open incident by sending command 14
        /// with the incident id, the unit id and the current time. The drop is refused with an
        /// error box when no incident is open (tbxID empty or "0") or when the incident is still
        /// unsaved (tbxID "[neu]").
        /// </summary>
        private void lviEinsatzmittel_DragDrop(object sender, DragEventArgs e)
        {
            // Read once so that all six time fields in the message describe the same instant.
            DateTime Now = System.DateTime.Now;

            if (tbxID.Text == "" || tbxID.Text == "0") { MessageBox.Show("Es ist kein Einsatz geöffnet bzw. kein neuer Einsatz angelegt.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            if (tbxID.Text == "[neu]") { MessageBox.Show("FEHLER\nDer Einsatz muss zuerst gespeichert werden damit Einsatzmittel hinzugefügt werden können. Drücken Sie dazu einfach F12 oder auf \"Einsatz speichern\".", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            // DragEnter only allows Copy when text data is present, so a drop reaches here with a
            // text payload.
            string transfer = e.Data.GetData(DataFormats.Text).ToString();
            // The payload is expected as "unitId°status…". For example, "12°3" gives id "12" and
            // status "3", which triggers the confirmation below.
            string[] transfer2 = transfer.Split('°');
            // A payload with no '°' yields one field; it is ignored without any message.
            if (transfer2.Length < 2) return;

            if (transfer2[1] != "1" && transfer2[1] != "2" && transfer2[1] != "8") //FMS 1,2 und 8(abschnittsführer) ohne Abfrage
            {
                DialogResult DG = MessageBox.Show("Das Einsatzmittel ist noch einem anderen Einsatz zugeordnet.\n\nWollen Sie das Einsatzmittel aus dem anderen Einsatz entlassen und zu diesem Disponieren?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (DG == DialogResult.No) return;
            }

            // The unit id is copied from the payload as text without parsing. The incident id
            // comes from einsatz.id, not from tbxID.
            string msg = tcpIPconnectionID.ToString() + "°14°" + einsatz.id + "°" + transfer2[0] + "°";
            msg += Now.Year.ToString() + "°";
            msg += Now.Month.ToString() + "°";
            msg += Now.Day.ToString() + "°";
            msg += Now.Hour.ToString() + "°";
            msg += Now.Minute.ToString() + "°";
            msg += Now.Second.ToString() + "°";
            sendstring(msg);
        }

        /// <summary>
        /// Accepting only text payloads here is what lets the DragDrop handler rely on
        /// GetData(DataFormats.Text).
        /// </summary>
        private void lviEinsatzmittel_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds an already known patient to the open incident, optionally linked to up to three
        /// units. Like the drop handler, it refuses when no incident is open or the incident is
        /// unsaved. It first collects units through EMzuweisenADD and then picks the patient
        /// through PatList. It sends command 31 only if both dialogs end with a selection.
        /// </summary>
        private void btnEbekPat_Click(object sender, EventArgs e)
        {
            if (tbxID.Text == "" || tbxID.Text == "0") { MessageBox.Show("Es ist kein Einsatz geöffnet bzw. kein neuer Einsatz angelegt.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            if (tbxID.Text == "[neu]") { MessageBox.Show("FEHLER\nDer Einsatz muss zuerst gespeichert werden damit Patienten hinzugefügt werden können. Drücken Sie dazu einfach F12 oder auf \"Einsatz speichern\".", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            EMzuweisenADD EMzuw = new EMzuweisenADD();
            EMzuw.lblName.Text = "BEKANNTER PATIENT";
            // With exactly one unit on the incident, that unit is preselected in the first combo
            // box so the operator only has to confirm.
            if (einsatz.einsatzmittel.Count() == 1) //wenn nur ein EM vor hand ist
            {
                EMzuw.cobxEM1.SelectedItem = dataEinsazmittel.Find( x => x.id == einsatz.einsatzmittel[0]);
            }
            EMzuw.ShowDialog();
            // rmz == 1 is the dialog's confirm result; any other value leaves the handler without
            // opening the patient list.
            if (EMzuw.rmz == 1)
            {
                List<int> EMids = new List<int>();

                try
                {
                    // An empty combo box gives a null SelectedItem; the cast passes but reading id
                    // throws, and the catch simply skips that slot. The ids are therefore
                    // collected in combo order, with empty slots dropped.
                    lbxItemEinsatzmittel a = (lbxItemEinsatzmittel)EMzuw.cobxEM1.SelectedItem;
                    EMids.Add(a.id);
                }
                catch
                {

                }

                try
                {
                    lbxItemEinsatzmittel a = (lbxItemEinsatzmittel)EMzuw.cobxEM2.SelectedItem;
                    EMids.Add(a.id);
                }
                catch
                {

                }

                try
                {
                    lbxItemEinsatzmittel a = (lbxItemEinsatzmittel)EMzuw.cobxEM3.SelectedItem;
                    EMids.Add(a.id);
                }
                catch
                {

                }



                // Modal; PatList.Pid holds the chosen patient id, and -1 means none was chosen.
                PatList.ShowDialog();

                List<string> cmsg = new List<string>();
                if (PatList.Pid != -1)
                {
                    Patient patient = PatEdit.patient;
                    string temp;
                    temp = tcpIPconnectionID.ToString() + "°31°";
                    // The incident id is taken as the text shown in tbxID, which the guards above
                    // have limited to a saved incident.
                    temp += tbxID.Text + "°";
                    temp += PatList.Pid + "°";

                    // Units are joined with '~'. For example, ids [4, 9] become "4~9°", and [4]
                    // becomes "4°". With no unit selected, the literal KEM is sent in that field.
                    if (EMids.Count > 0)
                    {
                        for (int m = 0; m < EMids.Count - 1; m++)
                        {
                            temp += EMids[m] + "~";
                        }
                        temp += EMids[EMids.Count - 1] + "°";
                    }
                    else
                    {
                        temp += "KEM°";
                    }

                    cmsg.Add(temp);
                }

                if (cmsg.Count != 0)
                {
                    // The entries are joined with '^' and the last one is closed with '*'. Here
                    // the list holds a single entry, so the result is that entry plus "*".
                    string fullmsg = "";
                    for (int m = 0; m < cmsg.Count - 1; m++)
                    {
                        fullmsg += cmsg[m] + "^";
                    }
                    fullmsg += cmsg[cmsg.Count - 1] + "*";
                    sendstring(fullmsg);
                }
            }
        }

        /// <summary>
        /// Edits the patient selected in one of the red, yellow or green lists. It sends command 18
        /// with the patient id and -1, then opens PatEdit modally. On confirmation it sends command
        /// 19 with the edited fields. Afterwards it adds the dialog's patient to the list that
        /// matches its einstufung.
        /// </summary>
        private void btnMPatedit_Click(object sender, EventArgs e)
        {
            Patient SPatient = new Patient();
            if (M_lbxRot.SelectedIndex != -1)
            {
                try
                {
                    SPatient = (Patient)M_lbxRot.SelectedItem;
                }
                catch
                {
                }
            }
            // The checks run red, then yellow, then green, and each match overwrites SPatient. If
            // several lists have a selection, green wins over yellow, and yellow wins over red.
            if (M_lbxGelb.SelectedIndex != -1)
            {
                try
                {
                    SPatient = (Patient)M_lbxGelb.SelectedItem;
                }
                catch
                {
                }
            }
            if (m_lbxGrün.SelectedIndex != -1)
            {
                try
                {
                    SPatient = (Patient)m_lbxGrün.SelectedItem;
                }
                catch
                {
                }
            }

            // When none of the three lists has a selection, nothing is sent and no dialog opens.
            if (M_lbxRot.SelectedIndex == -1 && M_lbxGelb.SelectedIndex == -1 && m_lbxGrün.SelectedIndex == -1)
            {
            }
            else
            {
                //laden
                string cmsg = tcpIPconnectionID.ToString() + "°18°" + SPatient.id + "°" + "-1°*";
                sendstring(cmsg);

                // Modal. rmc == 1 signals that the operator confirmed the edit.
                PatEdit.ShowDialog();
                // Without confirmation, patient remains this freshly created object. It is added
                // below only if its einstufung is 1, 2 or 3.
                Patient patient = new Patient();
                if (PatEdit.rmc == 1)
                {
                    patient = PatEdit.patient;

                    string Msg;
                    Msg = tcpIPconnectionID.ToString() + "°19°";
                    // The patient id is read back from the dialog's label rather than from
                    // SPatient.
                    Msg += PatEdit.lblID.Text + "°";
                    Msg += patient.name + "°";
                    Msg += patient.vorname + "°";
                    // '°' is a literal in this custom format, so this produces three zero-padded
                    // fields. A March date gives "03" for the month, unlike the unpadded time
                    // fields in the status messages.
                    Msg += patient.geburtsdatum.ToString("yyyy°MM°dd°");
                    Msg += patient.geschlecht + "°";
                    Msg += patient.straße + "°";
                    Msg += patient.postleitzahl + "°";
                    Msg += patient.ort + "°";
                    Msg += patient.telefon + "°";
                    // The value sent is einstufung plus one; an einstufung of 1 goes out as "2".
                    Msg += (patient.einstufung + 1).ToString() + "°";
                    Msg += patient.schlüssel.ToString() + "°";
                    Msg += patient.info + "°*";
                    sendstring(Msg);
                }

                try
                {
                    // Values 1, 2 and 3 map to the red, yellow and green lists; any other value
                    // adds the patient nowhere.
                    if (patient.einstufung == 1)
                    {
                        M_lbxRot.Items.Add(patient);
                    }
                    else if (patient.einstufung == 2)
                    {
                        M_lbxGelb.Items.Add(patient);
                    }
                    else if (patient.einstufung == 3)
                    {
                        m_lbxGrün.Items.Add(patient);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Every click creates and shows a new non-modal Chat window and stores it in the chat
        /// field, replacing the previous reference. It also switches pictChat to the Chat resource
        /// image.
        /// </summary>
        private void btnChat_Click(object sender, EventArgs e)
        {
            chat = new Chat();
            chat.Show();
            pictChat.Image = Resources.Chat;
        }

        /// <summary>
        /// Creates a new patient at the selected medical center. It clears every PatEdit input and
        /// sets the id label to "[neu]" so the dialog starts empty. After confirmation it sends
        /// command 32, which carries the center id followed by the same patient fields as the edit
        /// message. Without a center selected it only shows an error.
        /// </summary>
        private void btnMPatAdd_Click(object sender, EventArgs e)
        {
            if (M_lbxMC.SelectedIndex == -1) { MessageBox.Show("Es ist kein MedicalCenter ausgewählt bzw. vorhanden.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            PatEdit.lblID.Text = "[neu]";
            PatEdit.tbxName.Text = "";
            PatEdit.tbxVorname.Text = "";
            PatEdit.tbxGeburtsdatum.Text = "";
            PatEdit.cobxGeschlecht.SelectedIndex = -1;
            PatEdit.tbxStraße.Text = "";
            PatEdit.tbxPostleitzahl.Text = "";
            PatEdit.tbxOrt.Text = "";
            PatEdit.tbxTelefon.Text = "";
            // Resetting each control here matters because PatEdit is one shared instance; without
            // it, values from the previous patient would still be shown.
            PatEdit.nudDiagnose.Value = 0;
            PatEdit.tbxDiagnoseFreitext.Text = "";
            PatEdit.ShowDialog();

            List<string> cmsg = new List<string>();
            if (PatEdit.rmc == 1)
            {
                Patient patient = PatEdit.patient;
                string temp;
                temp = tcpIPconnectionID.ToString() + "°32°";
                // This is the only place the medical center id enters the message, and it comes
                // from the currently selected M_lbxMC item.
                temp += ((MedicalCenter)M_lbxMC.SelectedItem).id.ToString() + "°";
                temp += patient.name + "°";
                temp += patient.vorname + "°";
                temp += patient.geburtsdatum.ToString("yyyy°MM°dd°");
                temp += patient.geschlecht + "°";
                temp += patient.straße + "°";
                temp += patient.postleitzahl + "°";
                temp += patient.ort + "°";
                temp += patient.telefon + "°";
                // As in the edit message, einstufung is sent plus one.
                temp += (patient.einstufung + 1) + "°";
                temp += patient.schlüssel + "°";
                temp += patient.info + "°";
                cmsg.Add(temp);
            }

            if (cmsg.Count != 0)
            {
                string fullmsg = "";
                for (int m = 0; m < cmsg.Count - 1; m++)
                {
                    fullmsg += cmsg[m] + "^";
                }
                // With the single entry in cmsg, the message is that entry followed by "*".
                fullmsg += cmsg[cmsg.Count - 1] + "*";
                sendstring(fullmsg);
            }
        }

        /// <summary>
        /// Adds an existing patient, chosen in PatList, to the selected medical center by sending
        /// command 33 with the center id and PatList.Pid. If the list dialog returns -1, nothing is
        /// sent.
        /// </summary>
        private void btnMbekPat_Click(object sender, EventArgs e)
        {
            if (M_lbxMC.SelectedIndex == -1) { MessageBox.Show("Es ist kein MedicalCenter ausgewählt bzw. vorhanden.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            PatList.ShowDialog();

            List<string> cmsg = new List<string>();
            if (PatList.Pid != -1)
            {
                Patient patient = PatEdit.patient;
                string temp;
                temp = tcpIPconnectionID.ToString() + "°33°";
                temp += ((MedicalCenter)M_lbxMC.SelectedItem).id.ToString() + "°";
                // The patient id comes from PatList.Pid, not from any patient object.
                temp += PatList.Pid + "°";
                cmsg.Add(temp);
            }

            if (cmsg.Count != 0)
            {
                string fullmsg = "";
                for (int m = 0; m < cmsg.Count - 1; m++)
                {
                    fullmsg += cmsg[m] + "^";
                }
                fullmsg += cmsg[cmsg.Count - 1] + "*";
                sendstring(fullmsg);
            }
        }

        /// <summary>
        /// Each scrollbar step moves the patient panel up 20 pixels. For example, a Value of 3 puts
        /// its Top at -60.
        /// </summary>
        private void scrPatienten_ValueChanged(object sender, EventArgs e)
        {
            panPatienten1.Top = (scrPatienten.Value * -1) * 20;
        }

        /// <summary>
        /// Each wheel notch moves the scrollbar by 2 in the wheel's direction, whatever the size of
        /// Delta. That change raises ValueChanged, which repositions the panel.
        /// </summary>
        private void panOffeneEinsätze1_Scroll(object sender, MouseEventArgs e)
        {
            // Assigning a Value outside the scrollbar's Minimum..Maximum throws
            // ArgumentOutOfRangeException; the empty catch makes the wheel stop at either end.
            if (e.Delta > 0) { try { scrOffeneEinsätze.Value -= 2; } catch { } }
            if (e.Delta < 0) { try { scrOffeneEinsätze.Value += 2; } catch { } }
        }

        private void scrOffeneEinsätze_ValueChanged(object sender, EventArgs e)
        {
            // Uses the same 20 pixels per step as the patient panel; a Value of 5 gives a Top of
            // -100.
            panOffeneEinsätze1.Top = (scrOffeneEinsätze.Value * -1) * 20;
        }

        /// <summary>
        /// Discharges the selected patient from the selected medical center by sending command 34
        /// with the center id and patient id, closed by "*". The patient selection uses the same
        /// red, yellow, green precedence as btnMPatedit_Click.
        /// </summary>
        private void btnMEntlassen_Click(object sender, EventArgs e)
        {
            Patient SPatient = new Patient();
            if (M_lbxRot.SelectedIndex != -1)
            {
                try
                {
                    SPatient = (Patient)M_lbxRot.SelectedItem;
                }
                catch
                {
                }
            }
            if (M_lbxGelb.SelectedIndex != -1)
            {
                try
                {
                    SPatient = (Patient)M_lbxGelb.SelectedItem;
                }
                catch
                {
                }
            }
            if (m_lbxGrün.SelectedIndex != -1)
            {
                try
                {
                    SPatient = (Patient)m_lbxGrün.SelectedItem;
                }
                catch
                {
                }
            }

            // Both a medical center and a patient in one of the three lists must be selected;
            // otherwise the handler returns silently.
            if (M_lbxMC.SelectedIndex == -1 || (M_lbxRot.SelectedIndex == -1 && M_lbxGelb.SelectedIndex == -1 && m_lbxGrün.SelectedIndex == -1)) return;

            string cmsg = tcpIPconnectionID.ToString() + "°34°" + ((MedicalCenter)M_lbxMC.SelectedItem).id + "°" + SPatient.id + "°" + "*";
            sendstring(cmsg);
        }

        /// <summary>
        /// Re-admits the patient selected in M_lbxEntlassen to the selected medical center. It
        /// sends the same command 33 that btnMbekPat_Click uses, but takes the id from the
        /// discharged list instead of PatList.
        /// </summary>
        private void btnMPatwieder_Click(object sender, EventArgs e)
        {
            // Both selections are required; without them nothing is sent.
            if (M_lbxMC.SelectedIndex == -1 || M_lbxEntlassen.SelectedIndex == -1) return;

            List<string> cmsg = new List<string>();
            Patient patient = PatEdit.patient;
            string temp;
            temp = tcpIPconnectionID.ToString() + "°33°";
            temp += ((MedicalCenter)M_lbxMC.SelectedItem).id.ToString() + "°";
            temp += ((Patient)M_lbxEntlassen.SelectedItem).id.ToString() + "°";
            cmsg.Add(temp);

            if (cmsg.Count != 0)
            {
                string fullmsg = "";
                for (int m = 0; m < cmsg.Count - 1; m++)
                {
                    fullmsg += cmsg[m] + "^";
                }
                fullmsg += cmsg[cmsg.Count - 1] + "*";
                sendstring(fullmsg);
            }
        }

        /// <summary>
        /// Opens the etb dialog modally, so the main form is blocked until it closes.
        /// </summary>
        private void btnETB_Click(object sender, EventArgs e)
        {
            etb.ShowDialog();
        }

        /// <summary>
        /// Every click builds a new GIS window and shows it non-modally. Before showing, its tab
        /// control is cut down to just the settings tab.
        /// </summary>
        private void btnMap_Click(object sender, EventArgs e)
        {
            Karte = new ObroTia.GIS();
            Karte.tabBox.TabPages.Clear();
            Karte.tabBox.TabPages.Add(Karte.tabSettings);
            Karte.Show();
        }

        /// <summary>
        /// Only updates the local einsatz object; no message is sent from here.
        /// </summary>
        private void cbxAktiv_CheckedChanged(object sender, EventArgs e)
        {
            einsatz.aktiv = cbxAktiv.Checked;
        }

    }
}
