/*
 * Handles the incident-editing part of the main window: it expands and collapses team and MC
 * entries, keeps scroll bars and list panels sized to their containers, shows details of the
 * selected resource or patient, and sends requests to the server through sendstring. Every request
 * is one string whose fields are separated by '°'. Most begin with tcpIPconnectionID and then a
 * numeric command code, and a trailing '*' ends the messages built here apart from the two save
 * commands. The address and info text boxes copy their text into the shared einsatz object as the
 * user types. The save, resource and patient handlers then read from that object or from tbxID,
 * whose text is "[neu]" while an unsaved incident is open. A small helper set maps numeric
 * qualification and status codes to display text.
 */
#pragma warning disable CS0168
#pragma warning disable CS0219

using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Net.Sockets;
using System.Drawing;
using GMap.NET;
using GMap.NET.WindowsForms;
using Microsoft.Win32;

namespace ObroTia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Toggles the expanded state of one team, whether the click came from its panel or from a
        /// label on it. The team's id is taken from the part of the control's Name before the first
        /// '°'.
        /// </summary>
        private void panTeam_extend(object sender, EventArgs e)
        {
            // Stays -1 if neither cast below succeeds or the Name does not parse, so no team is
            // matched.
            int id = -1;
            int i = -1;

            // Only one of the two casts can succeed. The failing one throws InvalidCastException,
            // which is swallowed here, so a single handler serves both panel and label clicks.
            try
            {
                Panel p = (Panel)sender;
                string[] s = p.Name.Split('°');
                int.TryParse(s[0], out id);
            }
            catch (Exception)
            {

            }

            try
            {
                Label l = (Label)sender;
                string[] s = l.Name.Split('°');
                int.TryParse(s[0], out id);
            }
            catch (Exception)
            {

            }

            // Finds the team's position in einsatzmittel by its id.
            i = SANobjects.einsatzmittel.FindIndex(x => x.id == id);
            // The extended flag on the object and membership of the id in TeamExtended are changed
            // together, so the two stay in step.
            if (SANobjects.einsatzmittel[i].extended)
            {                
                SANobjects.einsatzmittel[i].extended = false;
                // Collapsing can shorten the list, so the inner panel is scrolled back to the top.
                panTeamsMC11.Location = new Point(0, 0);
                SANobjects.TeamExtended.Remove(id);
            }
            else
            {
                SANobjects.einsatzmittel[i].extended = true;
                SANobjects.TeamExtended.Add(id);
            }
            // Redraws the team and MC overview from the updated flags.
            TeamsMCUpdate();
        }

        /// <summary>
        /// Does the same toggle for an MC entry. Unlike the team handler, the whole control Name is
        /// parsed as the id, without splitting on '°'.
        /// </summary>
        private void panMC_extend(object sender, EventArgs e)
        {
            int id = -1;
            int i = -1;
            try
            {
                Panel panMC = (Panel)sender;
                int.TryParse(panMC.Name, out id);
            }
            catch (Exception)
            {

            }

            try
            {
                Label labelMC = (Label)sender;
                int.TryParse(labelMC.Name, out id);
            }
            catch (Exception)
            {

            }

            // This is a linear scan over MCOverview. If several entries share the id, the last one
            // wins. If none matches, i stays -1 and nothing is toggled, but the overview is still
            // redrawn.
            for (int n = 0; n < SANobjects.MCOverview.Count; n++)
            {
                if (SANobjects.MCOverview.ElementAt(n).id == id)
                {
                    i = n;
                }
            }

            if (i > -1)
            {
                if (SANobjects.MCOverview.ElementAt(i).extended)
                {
                    SANobjects.MCOverview.ElementAt(i).extended = false;
                    // The two-row layout shows MC entries in panTeamsMC21 and the one-row layout
                    // in panTeamsMC11, so only the panel in use is scrolled back to the top.
                    if (rows == 2)
                        panTeamsMC21.Location = new Point(0, 0);
                    else
                        panTeamsMC11.Location = new Point(0, 0);
                    SANobjects.MCExtended.Remove(id);
                }
                else
                {
                    SANobjects.MCOverview.ElementAt(i).extended = true;
                    SANobjects.MCExtended.Add(id);
                }
            }
            TeamsMCUpdate();
        }

        /// <summary>
        /// Keeps the vertical scroll bar for the first column as tall as its visible container.
        /// </summary>
        private void panTeamsMC10_SizeChanged(object sender, EventArgs e)
        {
            scrTeams1.Height = panTeamsMC10.Height;
        }

        private void panTeamsMC20_SizeChanged(object sender, EventArgs e)
        {
            scrTeams2.Height = panTeamsMC20.Height;
        }

        /// <summary>
        /// Resizing the group box leaves 25 pixels for its caption and resizes the inner panel.
        /// That panel's own SizeChanged handler then resizes the scroll bar and refreshes the list.
        /// </summary>
        private void gbxOffeneEinsätze_SizeChanged(object sender, EventArgs e)
        {
            panOffeneEinsätze0.Height = gbxOffeneEinsätze.Height - 25;
        }

        private void gbxPatienten_SizeChanged(object sender, EventArgs e)
        {
            panPatienten0.Height = gbxPatienten.Height - 25;
        }
        
        private void panOffeneEinsätze0_SizeChanged(object sender, EventArgs e)
        {
            scrOffeneEinsätze.Height = panOffeneEinsätze0.Height;
            // The number of visible rows depends on the height, so the list is rebuilt after every
            // resize.
            EinsatzListUpdate();
        }

        private void panPatienten0_SizeChanged(object sender, EventArgs e)
        {
            scrPatienten.Height = panPatienten0.Height;
            PatientenUpdate();
        }

        /// <summary>
        /// Opens the patient editor. If a patient is selected, command 18 first announces the
        /// patient id and incident id to the server, for example "3°18°42°7°*" for connection 3,
        /// patient 42 and incident 7. The dialog opens even with no selection, but a selected item
        /// that is not an lbxItemPatient ends the method before the dialog.
        /// </summary>
        private void btnEPatEdit_Click(object sender, EventArgs e)
        {
            string NS = "";
            lbxItemPatient sP = new lbxItemPatient();
            if (lbxPatienten.SelectedIndex != -1)
            {
                try
                {
                    sP = (lbxItemPatient)lbxPatienten.SelectedItem;
                }
                catch
                {
                    return;
                }

                NS = tcpIPconnectionID.ToString() + "°18°" + sP.id.ToString() + "°" + einsatz.id.ToString() + "°*";
                sendstring(NS);
            }
            // PatEdit is a shared form instance. rmc == 1 is the only case that sends an update.
            PatEdit.ShowDialog();
            if (PatEdit.rmc == 1)
            {
                Patient EditP = PatEdit.patient;
                // Command 19 sends the full patient record. The id comes from the dialog's lblID
                // label rather than from the list item.
                NS = tcpIPconnectionID.ToString() + "°19°"; // NETid + Patupdate
                NS = NS + PatEdit.lblID.Text + "°";
                NS = NS + EditP.name + "°";
                NS = NS + EditP.vorname + "°";
                // This format string produces three separate fields, year, month and day, each
                // followed by '°'. For 5 March 2020 it adds "2020°03°05°".
                NS = NS + EditP.geburtsdatum.ToString("yyyy°MM°dd°");
                NS = NS + EditP.geschlecht + "°";
                NS = NS + EditP.straße + "°";
                NS = NS + EditP.postleitzahl + "°";
                NS = NS + EditP.ort + "°";
                NS = NS + EditP.telefon + "°";
                // One is added to einstufung before it is sent, so the server receives it shifted
                // by one from the dialog's value.
                NS = NS + (EditP.einstufung + 1).ToString() + "°";
                NS = NS + EditP.schlüssel.ToString() + "°";
                NS = NS + EditP.info + "°*";
                sendstring(NS);
				
                // Copies the edited name and key back into the selected list item and writes the
                // item back into Items, so the list redraws its text. The detail labels are then
                // refilled from the list item itself, the same way
                // lbxPatienten_SelectedIndexChanged fills them.
                try
                {
                    lbxItemPatient lbxP = (lbxItemPatient)lbxPatienten.SelectedItem;
					lbxP.name = EditP.name;
					lbxP.vorname = EditP.vorname;
					lbxP.schlüssel = EditP.schlüssel;
					lbxPatienten.Items[lbxPatienten.SelectedIndex] = lbxP;
					
                    lbxItemPatient ZWpat = new lbxItemPatient();

                    ZWpat = (lbxItemPatient)lbxPatienten.SelectedItem;

                    P_lblNAME.Text = ZWpat.name + ", " + ZWpat.vorname;
                    P_lblID.Text = "ID: " + ZWpat.id.ToString();

                    try
                    {
                        // Find returns null when no diagnosis has this key. Reading .diagnose then
                        // throws, and the catch leaves the label empty.
                        P_lblDiagnosecode.Text = ZWpat.schlüssel.ToString() + " - " + SANobjects.diagnose.Find(x => x.id == ZWpat.schlüssel).diagnose;
                    }
                    catch
                    {
                        P_lblDiagnosecode.Text = "";
                    }



                    P_lblARROW.Visible = true;
                    P_lblVERSORGER.Text = ZWpat.versorger;
                }
                catch{ }
            }
        }

        /// <summary>
        /// Moves the inner panel up by the scroll value. At Value 120 the panel sits at y = -120,
        /// so its content scrolls inside the fixed outer panel.
        /// </summary>
        private void scrTeams1_Scroll(object sender, ScrollEventArgs e)
        {
            panTeamsMC11.Location = new Point(0, -scrTeams1.Value);
        }

        private void scrTeams2_Scroll(object sender, ScrollEventArgs e)
        {
            panTeamsMC21.Location = new Point(0, -scrTeams2.Value);
        }

        /// <summary>
        /// Converts a byte buffer with the system default encoding and collects characters up to
        /// the first zero character, which is not included. The buffer must contain a zero, or
        /// indexing past the end throws.
        /// </summary>
        private String bytetostring(byte[] b)
        {
            String s = "";
            char[] c = Encoding.Default.GetChars(b);
            for (int i = 0; c[i] != 0x0; i++)
            {
                s += c[i].ToString();
            }
            return s;
        }

        /// <summary>
        /// XORs each input byte with the byte at the same index of the ObroTiaKrypto resource.
        /// Applying it twice with the same table returns the input. The resource must be at least
        /// as long as the input.
        /// </summary>
        private static byte[] krypto(byte[] b)
        {
            int l = b.Length;
            byte[] tmpB = new byte[l];

            for (int i = 0; i < l; i++)
            {
                tmpB[i] = (byte)(ObroTia.Properties.Resources.ObroTiaKrypto[i] ^ b[i]);
            }

            return tmpB;
        }

        /// <summary>
        /// Shows the lock overlay for logging in. The outer panel fills the form with margins: 10
        /// pixels on each side, 68 pixels from the top, and 130 pixels less than the form height.
        /// The inner panel is then centred in it by halving the size differences.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            panLockExt.Top = 68;
            panLockExt.Left = 10;
            panLockExt.Width = this.Width - 20;
            panLockExt.Height = this.Height - 130;

            panLockInt.Top = panLockExt.Height / 2 - panLockInt.Height / 2;
            panLockInt.Left = panLockExt.Width / 2 - panLockInt.Width / 2;
            // The section chooser stays hidden in this login path.
            lblAbschnitt.Visible = false;
            cobxAbschnitt.Visible = false;

            // Prefills the last user name from loginForm and clears the password. Both fields lose
            // any coloured highlight, and focus goes to the user field.
            tbxUser.Text = loginForm.user;
            tbxPasswort.Text = "";
            tbxUser.BackColor = Color.White;
            tbxPasswort.BackColor = Color.White;
            panLockExt.Visible = true;
            tbxUser.Focus();
        }

        /// <summary>
        /// Enter in the editable ID box requests that incident from the server with command 10.
        /// Enter is marked handled and the key press suppressed, so the text box does not act on
        /// the key.
        /// </summary>
        private void tbxID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !tbxID.ReadOnly) //wenn die optionen veränderbar sind...
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if(tbxID.Text != "[neu]" && tbxID.Text != "0")//nur wenn man eine andere ID eingibt - blockiert update/insert beim aufmachen eines eintrags!
                {
                    string NS;
                    NS = tcpIPconnectionID.ToString() + "°10°" + tbxID.Text + "°*"; // NETid + Einsatzanfrage + Einsatz-ID
                    sendstring(NS);
                }
                // Whether or not a request was sent, the box goes back to the currently loaded
                // incident id. All resource and patient details are cleared, and the buttons that
                // need a selection are disabled.
                tbxID.Text = einsatz.id.ToString();
                tbxID.SelectAll();
                E_lblName.Text = "";
                E_lblFunkruf.Text = "";
                E_lblStatus.Text = "";
                E_lblStatusTime.Text = "";
                E_lblTeamLeader.Text = "";
                E_lblZO.Text = "";
                P_lblNAME.Text = "";
                P_lblID.Text = "";
                P_lblDiagnosecode.Text = "";
                P_lblARROW.Visible = false;
                P_lblVERSORGER.Text = "";
                lbxPatienten.SelectedIndex = -1;
                btnEstatus.Enabled = false;
                btnEPatEdit.Enabled = false;
                btnEEMzuweis.Enabled = false;
            }
        }

        /// <summary>
        /// Each address and reporter box writes its text straight into einsatz, so a save sends
        /// whatever the boxes hold. The matching label is shown only while the box is empty, acting
        /// as a placeholder.
        /// </summary>
        private void tbxEinsatzort_TextChanged(object sender, EventArgs e)
        {
            einsatz.objekt = tbxEinsatzort.Text;
            if (tbxEinsatzort.Text != "")
                lblEinsatzort.Visible = false;
            else
                lblEinsatzort.Visible = true;
        }

        private void tbxStraße_TextChanged(object sender, EventArgs e)
        {
            einsatz.straße = tbxStraße.Text;
            if (tbxStraße.Text != "")
                lblStraße.Visible = false;
            else
                lblStraße.Visible = true;
        }

        private void tbxPostleitzahl_TextChanged(object sender, EventArgs e)
        {
            einsatz.postleitzahl = tbxPostleitzahl.Text;
            if (tbxPostleitzahl.Text != "")
                lblPostleitzahl.Visible = false;
            else
                lblPostleitzahl.Visible = true;
        }

        private void tbxOrt_TextChanged(object sender, EventArgs e)
        {
            einsatz.ort = tbxOrt.Text;
            if (tbxOrt.Text != "")
                lblOrt.Visible = false;
            else
                lblOrt.Visible = true;
        }

        private void tbxMelder_TextChanged(object sender, EventArgs e)
        {
            einsatz.meldender = tbxMelder.Text;
            if (tbxMelder.Text != "")
                lblMelder.Visible = false;
            else
                lblMelder.Visible = true;
        }

        /// <summary>
        /// Assigns resources to the open incident. It refuses an empty or "0" id, and also "[neu]",
        /// because command 14 needs the stored incident id.
        /// </summary>
        private void btnEMadd_Click(object sender, EventArgs e)
        {
            if (tbxID.Text == "" || tbxID.Text == "0")
            {
                MessageBox.Show("Es ist kein Einsatz geöffnet bzw. kein neuer Einsatz angelegt.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (tbxID.Text == "[neu]")
            {
                MessageBox.Show("FEHLER\nDer Einsatz muss zuerst gespeichert werden damit Einsatzmittel hinzugefügt werden können. Drücken Sie dazu einfach F12 oder auf \"Einsatz speichern\".", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A new selection dialog is created each time, so earlier selections do not carry
            // over.
            EMauswahl = new Einsatzmittelauswahl();
            EMauswahl.ShowDialog();

            // The time is read once, so every resource assigned in this call gets the same
            // timestamp.
            DateTime now = System.DateTime.Now;

            string NS = "";
            if (EMauswahl.rmc == 1) //wenn auf "Zuweisung" gedrückt wurde
            {
                NS = "";
                ListView.SelectedListViewItemCollection iC = EMauswahl.lvEinsatzmittel.SelectedItems;
                if (iC.Count > 0)
                {
                    List<string> ems = new List<string>();
                    for (int i = 0; i < iC.Count; i++)
                    {
                        bool useEM = true;
                        // The third column holds the resource's status. Any value other than 1, 2
                        // or 8 means it is still bound to another incident, and the user must
                        // confirm before it is reassigned.
                        if (iC[i].SubItems[2].Text != "1" && iC[i].SubItems[2].Text != "2" && iC[i].SubItems[2].Text != "8")
                        {
                            DialogResult dr = MessageBox.Show("Das Einsatzmittel \"" + iC[i].SubItems[0].Text + " [" + iC[i].SubItems[1].Text + "]\" ist noch einem anderen Einsatz zugeordnet.\n\nWollen Sie das Einsatzmittel aus dem anderen Einsatz entlassen und zu diesem Disponieren?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (dr == DialogResult.No)
                            {
                                useEM = false;
                            }
                        }

                        if (useEM)
                        {
                            // $NETid$EinsatzmittelAdd$EinsatzID$EinsatzmittelID$year$month$day$hour$minute$second
                            NS = tcpIPconnectionID.ToString() + "°";
                            NS += "14°";
                            NS = NS + tbxID.Text + "°";
                            // The list item's Name carries the resource id.
                            NS = NS + iC[i].Name + "°";
                            NS = NS + now.Year.ToString() + "°";
                            NS = NS + now.Month.ToString() + "°";
                            NS = NS + now.Day.ToString() + "°";
                            NS = NS + now.Hour.ToString() + "°";
                            NS = NS + now.Minute.ToString() + "°";
                            NS = NS + now.Second.ToString() + "°";
                            ems.Add(NS);
                        }
                    }

                    // All accepted assignments go out in one send. Each part already ends in '°';
                    // parts are joined with '^', and a single '*' ends the last one. Two resources
                    // give "A^B*".
                    if (ems.Count > 0)
                    {
                        NS = "";
                        for (int i = 0; i < ems.Count; i++)
                        {
                            NS += ems[i];
                            if (i == ems.Count - 1)
                            {
                                NS += "*";
                            }
                            else
                            {
                                NS += "^";
                            }
                        }
                        sendstring(NS);
                    }
                }
            }
        }

        /// <summary>
        /// Shows details of the selected resource from dataEinsazmittel, matched by comparing id as
        /// text with the item's Name. If Find returns null, the following property access throws,
        /// and the empty catch leaves the labels as set so far.
        /// </summary>
        private void lviEinsatzmittel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lviEinsatzmittel.SelectedIndices.Count == 0)
            {
                E_lblName.Text = "";
                E_lblFunkruf.Text = "";
                E_lblStatus.Text = "";
                E_lblStatusTime.Text = "";
                E_lblTeamLeader.Text = "";
                E_lblZO.Text = "";
                btnEstatus.Enabled = false;
            }
            else
            {
                lbxItemEinsatzmittel EM = new lbxItemEinsatzmittel();
                try
                {
                    EM = dataEinsazmittel.Find(x => x.id.ToString() == lviEinsatzmittel.SelectedItems[0].Name);
                    // Status 11 and 12 disable the status button.
                    if (EM.status == 11 || EM.status == 12)
                    {
                        btnEstatus.Enabled = false;
                    }
                    else
                    {
                        btnEstatus.Enabled = true;
                    }

                    E_lblName.Text = EM.name;

                    E_lblFunkruf.Text = EM.funkruf;


                    // Codes below 10 are shown as a plain number. Higher codes are mapped to an
                    // instruction text, and a code with no case keeps the label's previous text.
                    if (EM.status < 10)
                    {
                        E_lblStatus.Text = "Status: " + EM.status.ToString();
                    }
                    else
                    {
                        switch (EM.status)
                        {
                            case 1: E_lblStatus.Text = "Auftrag beendet"; break;
                            case 2: E_lblStatus.Text = "Auftrag beendet"; break;
                            case 10: E_lblStatus.Text = "Anweis: C - neuer Einsatz"; break;
                            case 11: E_lblStatus.Text = "Anweis: L - Einsatzabbruch"; break;
                            case 12: E_lblStatus.Text = "Auftrag beendet"; break;
                            case 13: E_lblStatus.Text = "Anweis: H - einrücken"; break;
                            case 14: E_lblStatus.Text = "Anweis: P - Position durchgeben"; break;
                            case 15: E_lblStatus.Text = "Anweis: J - Sprechaufforderung"; break;
                            case 16: E_lblStatus.Text = "Anweis: F - über Draht melden"; break;

                        }
                    }
                    // Shows the status time as HH:mm:ss. The date in brackets is added only when
                    // it is not today's date.
                    E_lblStatusTime.Text = "-> " + EM.statuszeit.Hour.ToString().PadLeft(2, '0') + ":" + EM.statuszeit.Minute.ToString().PadLeft(2, '0') + ":" + EM.statuszeit.Second.ToString().PadLeft(2, '0');
                    if (EM.statuszeit.ToString("dd.MM.yyyy") != DateTime.Now.ToString("dd.MM.yyyy"))
                    {
                        E_lblStatusTime.Text = E_lblStatusTime.Text + " [" + EM.statuszeit.Day.ToString().PadLeft(2, '0') + "." + EM.statuszeit.Month.ToString().PadLeft(2, '0') + "." + EM.statuszeit.Year.ToString().PadLeft(4, '0') + "]";
                    }
                    E_lblTeamLeader.Text = MainForm.FÜqualifikationID2TXT_long(EM.FÜqualifikation);
                    E_lblZO.Text = "ZO: ";
                    // ZOtyp selects the source of the destination name. 0 looks up the MC
                    // overview, 1 looks up the hospital list, and 2 uses the free text. Any other
                    // value leaves just "ZO: ".
                    switch (EM.ZOtyp)
                    {
                        case 0: E_lblZO.Text = E_lblZO.Text + SANobjects.MCOverview.Find(x => x.id == EM.ZOid).name + " [MC]"; break;
                        case 1: E_lblZO.Text = E_lblZO.Text + SANobjects.krankenhäuser.Find(x => x.id == EM.ZOid).name + " [KH]"; break;
                        case 2: E_lblZO.Text = E_lblZO.Text + EM.ZOtext; break;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Starts a blank incident: the ID box shows "[neu]" and becomes read-only, lists and
        /// resource data are cleared, and einsatz gets id 0 and the current time. Clearing the text
        /// boxes fires their TextChanged handlers, which also blank the matching einsatz fields.
        /// </summary>
        private void btnNewEinsatz_Click(object sender, EventArgs e)
        {
            tbxID.Text = "[neu]";
            tbxID.ReadOnly = true;
            tbxEDate.Text = "";
            tbxEinsatzort.Text = "";
            tbxStraße.Text = "";
            tbxPostleitzahl.Text = "";
            tbxOrt.Text = "";
            tbxMelder.Text = "";
            tbxBemerkungen.Text = "";
            cbxAktiv.Checked = true;
            // A new incident is always active, and this cannot be changed until it is discarded.
            cbxAktiv.Enabled = false;
            lviEinsatzmittel.Items.Clear();
            dataEinsazmittel.Clear();
            lbxPatienten.SelectedIndex = -1;
            lbxPatienten.Items.Clear();
            einsatz.time = DateTime.Now;                          
            einsatz.id = 0;
            // Shows the start time as dd.MM.yyyy - HH:mm:ss, for example "05.03.2020 - 09:07:02".
            tbxEDate.Text = einsatz.time.Day.ToString().PadLeft(2, '0') + "." + einsatz.time.Month.ToString().PadLeft(2, '0') + "." + einsatz.time.Year.ToString() + " - " + einsatz.time.Hour.ToString().PadLeft(2, '0') + ":" + einsatz.time.Minute.ToString().PadLeft(2, '0') + ":" + einsatz.time.Second.ToString().PadLeft(2, '0');
            E_lblName.Text = "";
            E_lblFunkruf.Text = "";
            E_lblStatus.Text = "";
            E_lblStatusTime.Text = "";
            E_lblTeamLeader.Text = "";
            E_lblZO.Text = "";

            // Enables every editor and action, and turns the escape button into a discard button
            // for the unsaved incident.
            tbxEinsatzort.Enabled = true;
            tbxStraße.Enabled = true;
            tbxPostleitzahl.Enabled = true;
            tbxOrt.Enabled = true;
            tbxMelder.Enabled = true;
            lviEinsatzmittel.Enabled = true;
            lbxPatienten.Enabled = true;
            btnEbekPat.Enabled = true;
            btnEMadd.Enabled = true;
            btnEnewPat.Enabled = true;
            btnEsave.Enabled = true;
            btnESC.Enabled = true;
            btnEPosition.Enabled = true;
            tbxBemerkungen.Enabled = true;
            btnESC.Visible = true;
            pictESC.Visible = true;
            btnESC.Text = "Einsatz verwerfen [Esc]";
            tbxEinsatzort.Focus();
        }

        /// <summary>
        /// Saving sends command 12 with the incident id and aktiv flag for an existing incident.
        /// For a "[neu]" incident it sends command 11, which has neither field. Both send the
        /// fields einsatz holds from the text-box handlers.
        /// </summary>
        private void btnEsave_Click(object sender, EventArgs e)
        {
            if (tbxID.Text != "[neu]")
            {
                string NS = tcpIPconnectionID.ToString() + "°";
                NS += "12°";
                NS = NS + einsatz.id.ToString() + "°";
                NS = NS + einsatz.objekt + "°";
                NS = NS + einsatz.xPos.ToString() + "°";
                NS = NS + einsatz.yPos.ToString() + "°";
                NS = NS + einsatz.straße + "°";
                NS = NS + einsatz.postleitzahl + "°";
                NS = NS + einsatz.ort + "°";
                NS = NS + einsatz.meldender + "°";
                // The timestamp goes out as six separate fields, year to second, without padding.
                // 9:07 is sent as "9°7°".
                NS = NS + einsatz.time.Year.ToString() + "°";
                NS = NS + einsatz.time.Month.ToString() + "°";
                NS = NS + einsatz.time.Day.ToString() + "°";
                NS = NS + einsatz.time.Hour.ToString() + "°";
                NS = NS + einsatz.time.Minute.ToString() + "°";
                NS = NS + einsatz.time.Second.ToString() + "°";
                NS = NS + einsatz.info + "°";
                NS = NS + einsatz.aktiv.ToString() + "°";
                sendstring(NS);
            }
            else
            {
                string NS = tcpIPconnectionID.ToString() + "°";
                NS += "11°";
                NS = NS + einsatz.objekt + "°";
                NS = NS + einsatz.xPos.ToString() + "°";
                NS = NS + einsatz.yPos.ToString() + "°";
                NS = NS + einsatz.straße + "°";
                NS = NS + einsatz.postleitzahl + "°";
                NS = NS + einsatz.ort + "°";
                NS = NS + einsatz.meldender + "°";
                NS = NS + einsatz.time.Year.ToString() + "°";
                NS = NS + einsatz.time.Month.ToString() + "°";
                NS = NS + einsatz.time.Day.ToString() + "°";
                NS = NS + einsatz.time.Hour.ToString() + "°";
                NS = NS + einsatz.time.Minute.ToString() + "°";
                NS = NS + einsatz.time.Second.ToString() + "°";
                NS = NS + einsatz.info + "°";
                sendstring(NS);
            }
        }

        private void tbxBemerkungen_TextChanged(object sender, EventArgs e)
        {
            einsatz.info = tbxBemerkungen.Text;
        }

        /// <summary>
        /// Fills the patient detail labels from the selected item and enables the edit and assign
        /// buttons. With no selection it clears them instead.
        /// </summary>
        private void lbxPatienten_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbxPatienten.SelectedIndex == -1)
            {

                P_lblNAME.Text = "";
                P_lblID.Text = "";
                P_lblDiagnosecode.Text = "";
                P_lblARROW.Visible = false;
                P_lblVERSORGER.Text = "";
                btnEPatEdit.Enabled = false;
                btnEEMzuweis.Enabled = false;

            }
            else
            {
                try
                {
                    lbxItemPatient ZWpat = new lbxItemPatient();

                    ZWpat = (lbxItemPatient)lbxPatienten.SelectedItem;

                    P_lblNAME.Text = ZWpat.name + ", " + ZWpat.vorname;
                    P_lblID.Text = "ID: " + ZWpat.id.ToString();

                    try
                    {
                        P_lblDiagnosecode.Text = ZWpat.schlüssel.ToString() + " - " + SANobjects.diagnose.Find(x => x.id == ZWpat.schlüssel).diagnose;
                    }
                    catch
                    {
                        P_lblDiagnosecode.Text = "";
                    }



                    P_lblARROW.Visible = true;
                    P_lblVERSORGER.Text = ZWpat.versorger;
                    btnEPatEdit.Enabled = true;
                    btnEEMzuweis.Enabled = true;
                    // Keeps the selected patient in ÜVpatient for later use by the rest of the
                    // form.
                    ÜVpatient = ZWpat;
                }
                catch{ }
            }
        }

        /// <summary>
        /// Maps medical qualification codes 0 to 10 to full names. Code 0 and any unknown code give
        /// the same "keine Angabe".
        /// </summary>
        public static string MEDqualifikationID2TXT_long(int id)
        {
            switch (id)
            {
                case 0: return "keine Angabe";
                case 1: return "Notarzt";
                case 2: return "Arzt";
                case 3: return "Notfallsanitäter";
                case 4: return "Rettungsassistent";
                case 5: return "Rettungssanitäter";
                case 6: return "Rettungshelfer";
                case 7: return "Sanitäter";
                case 8: return "Sanitätshelfer";
                case 9: return "Ersthelfer";
                case 10: return "sonst.";
                default: return "keine Angabe";
            }
        }

        /// <summary>
        /// Short forms of the same codes. Unknown codes give "k.A.".
        /// </summary>
        public static string MEDqualifikationID2TXT_short(int id)
        {
            switch (id)
            {
                case 0: return "k.A.";
                case 1: return "NA";
                case 2: return "Arzt";
                case 3: return "NotSan";
                case 4: return "RettAss";
                case 5: return "RettSan";
                case 6: return "RettHel";
                case 7: return "San";
                case 8: return "SanHelf";
                case 9: return "EH";
                case 10: return "sonst.";
                default: return "k.A.";
            }
        }

        /// <summary>
        /// Maps leadership qualification codes 0 to 5 to names, and is used for the team leader
        /// label. Unknown codes give "keine Angabe".
        /// </summary>
        public static string FÜqualifikationID2TXT_long(int id)
        {
            switch (id)
            {
                case 0: return "keine Angabe";
                case 1: return "Verbandsführer";
                case 2: return "Zugführer";
                case 3: return "Gruppenführer";
                case 4: return "Truppführer";
                case 5: return "Helfer";
                default: return "keine Angabe";
            }
        }

        /// <summary>
        /// If focus leaves the editable ID box, any unconfirmed typing is thrown away by restoring
        /// the loaded id.
        /// </summary>
        private void tbxID_Leave(object sender, EventArgs e)
        {
            if (!tbxID.ReadOnly)
            {
                tbxID.Text = einsatz.id.ToString();
            }
        }

        /// <summary>
        /// Cancels the current edit. For a new incident the editors are disabled. Otherwise command
        /// 10 asks the server for lEid again, so the stored version replaces local changes. In both
        /// cases the ID box becomes editable again and all detail labels are cleared.
        /// </summary>
        private void btnESC_Click(object sender, EventArgs e)
        {
            if (lEid == 0)  // neuer Einsatz
            {
                tbxEinsatzort.Enabled = false;
                tbxStraße.Enabled = false;
                tbxPostleitzahl.Enabled = false;
                tbxOrt.Enabled = false;
                tbxMelder.Enabled = false;
                lviEinsatzmittel.Enabled = false;
                lbxPatienten.Enabled = false;
                btnEbekPat.Enabled = false;
                btnEMadd.Enabled = false;
                btnEnewPat.Enabled = false;
                btnEsave.Enabled = false;
                btnESC.Enabled = false;
                btnEPosition.Enabled = false;
                tbxBemerkungen.Enabled = false;
            }
            else
            {
                string NS = tcpIPconnectionID.ToString() + "°10°" + lEid.ToString() + "°*"; // NETid + Einsatzanfrage + Einsatz-ID
                sendstring(NS);
            }
            tbxID.Text = einsatz.id.ToString();
            tbxID.SelectAll();
            E_lblName.Text = "";
            E_lblFunkruf.Text = "";
            E_lblStatus.Text = "";
            E_lblStatusTime.Text = "";
            E_lblTeamLeader.Text = "";
            E_lblZO.Text = "";
            P_lblNAME.Text = "";
            P_lblID.Text = "";
            P_lblDiagnosecode.Text = "";
            P_lblARROW.Visible = false;
            P_lblVERSORGER.Text = "";
            cbxAktiv.Enabled = true;
            pictESC.Visible = false;
            btnESC.Visible = false;
            tbxID.ReadOnly = false;
        }
    }
}
