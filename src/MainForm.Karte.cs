/*
 * These MainForm handlers drive the shared GIS map window held in Karte and send short status
 * messages through sendstring. The map handlers (incident, team, medical center) all follow the
 * same path: create and show a new GIS when Karte.shown is false, centre gMap, fill the labels of
 * one detail tab, and rebuild tabBox so it holds that tab plus tabSettings. Messages are built as
 * tcpIPconnectionID followed by a ° separated code and, for patients, the patient id. The other
 * handlers open transport dialogs for the selected patient, unlock panLockExt when the credentials
 * match, and mark certain typed characters as handled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using GMap.NET.WindowsForms;
using GMap.NET;
using GMap.NET.WindowsForms.Markers;
using ObroTia.Properties;

namespace ObroTia
{
    public partial class MainForm : Form
    {
        private void btnEPosition_Click(object sender, EventArgs e)
        {
            // An empty ID box or "0" means no incident is loaded. These checks and the "[neu]"
            // check below must run first, because Convert.ToInt32(tbxID.Text) further down would
            // throw on "[neu]" or an empty string.
            if (tbxID.Text == "" || tbxID.Text == "0")
            {
                MessageBox.Show("Es ist kein Einsatz geöffnet bzw. kein neuer Einsatz angelegt.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (tbxID.Text == "[neu]")
            {
                MessageBox.Show("FEHLER\nDer Einsatz muss zuerst gespeichert werden damit eine Geoinformation hinzugefügt werden kann. Drücken Sie dazu einfach F12 oder auf \"Einsatz speichern\".",
                    "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Stored coordinates are used only when both are nonzero. If either one is 0, the
            // incident goes to the geocoding branch instead.
            if (einsatz.xPos != 0 && einsatz.yPos != 0)
            {
                //Karte ist noch gar nicht offen
                if (!Karte.shown)
                {
                    // When the old window is no longer shown, a fresh GIS replaces it, so none of
                    // the earlier window's markers or tabs carry over.
                    Karte = new GIS();
                    Karte.Show();
                }

                Karte.gMap.Position = new GMap.NET.PointLatLng(einsatz.xPos, einsatz.yPos);

                // A marker is only placed here for an inactive incident. For an active one, olWork
                // keeps whatever markers it already has.
                if (!einsatz.aktiv)
                {
                    GMap.NET.WindowsForms.Markers.GMarkerGoogle marker = new GMap.NET.WindowsForms.Markers.GMarkerGoogle(Karte.gMap.Position,
                        GMap.NET.WindowsForms.Markers.GMarkerGoogleType.arrow);
                    marker.Tag = new Marker(0, 0);
                    // Clearing before adding leaves olWork holding exactly this one marker.
                    Karte.olWork.Markers.Clear();
                    Karte.olWork.Markers.Add(marker);
                }
                // Only the incident tab and the settings tab stay in tabBox. The team and
                // medical-center tabs are removed until their own handlers add them back.
                Karte.tabBox.TabPages.Clear();
                Karte.tabBox.TabPages.Add(Karte.tabEinsatz);
                Karte.tabBox.TabPages.Add(Karte.tabSettings);
                Karte.tabBox.SelectedTab = Karte.tabEinsatz;

                Karte.E_lblID.Text = "ID: " + tbxID.Text;
                Karte.E_lblObjekt.Text = einsatz.objekt;
                // The dash appears only when both parts are empty. With only the town set, the
                // label reads like ", Musterstadt".
                if (einsatz.straße == "" && einsatz.ort == "")
                {
                    Karte.E_lblAdresse.Text = "-";
                }
                else
                {
                    Karte.E_lblAdresse.Text = einsatz.straße + ", " + einsatz.ort;
                }
                Karte.E_lblMelder.Text = "Melder: " + einsatz.meldender;
                // Eid ties the map's incident tab to this incident's numeric ID.
                Karte.Eid = Convert.ToInt32(tbxID.Text);

                Karte.Activate();

            }
            else
            {
                //Karte ist noch gar nicht offen
                if (!Karte.shown)
                {
                    Karte = new GIS();
                    Karte.Show();
                }
                GeoCoderStatusCode position;

                // The geocoding query is street plus town when a town is set. With only a street,
                // SANobjects.VOrt stands in for the town, so "Hauptstr. 1" becomes "Hauptstr. 1, "
                // + VOrt. With neither, no lookup happens and the status is set to
                // G_GEO_BAD_REQUEST.
                if (einsatz.ort != "")
                    position = Karte.gMap.SetPositionByKeywords(einsatz.straße + ", " + einsatz.ort);
                else if (einsatz.straße != "")
                    position = Karte.gMap.SetPositionByKeywords(einsatz.straße + ", " + SANobjects.VOrt);
                else
                    position = GMap.NET.GeoCoderStatusCode.G_GEO_BAD_REQUEST;

                // The marker goes at gMap.Position, which SetPositionByKeywords has just moved to
                // the found place. On any other status, no marker is set.
                if (position == GMap.NET.GeoCoderStatusCode.G_GEO_SUCCESS)
                {
                    GMap.NET.WindowsForms.Markers.GMarkerGoogle marker = new GMap.NET.WindowsForms.Markers.GMarkerGoogle(Karte.gMap.Position,
                        GMap.NET.WindowsForms.Markers.GMarkerGoogleType.arrow);
                    marker.Tag = new Marker(0, 0);
                    Karte.olWork.Markers.Clear();
                    Karte.olWork.Markers.Add(marker);
                }
                Karte.tabBox.TabPages.Clear();
                Karte.tabBox.TabPages.Add(Karte.tabEinsatz);
                Karte.tabBox.TabPages.Add(Karte.tabSettings);
                Karte.tabBox.SelectedTab = Karte.tabEinsatz;

                Karte.E_lblID.Text = "ID: " + tbxID.Text;
                Karte.E_lblObjekt.Text = einsatz.objekt;
                if (einsatz.straße == "" && einsatz.ort == "")
                {
                    Karte.E_lblAdresse.Text = "-";
                }
                else
                {
                    Karte.E_lblAdresse.Text = einsatz.straße + ", " + einsatz.ort;
                }
                Karte.E_lblMelder.Text = "Melder: " + einsatz.meldender;
                Karte.Eid = Convert.ToInt32(tbxID.Text);
            }
            // Both branches reach this call, but only the stored-coordinate branch also calls
            // Activate.
            Karte.BringToFront();
        }

        private void cobxAbschnitt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes take effect only while enEAchange is true.
            if(enEAchange)
            {
                Einsatzabschnitt ea = (Einsatzabschnitt)cobxAbschnitt.SelectedItem;
                EAid = ea.id;
                // The entry with id -1 is shown as the overall view rather than by its name.
                lblEAx.Text = ea.id == -1 ? "Gesamtübersicht" : ea.name;
                //id an den server schicken eigene id an den server schicken s°id°x
                string sendString = tcpIPconnectionID + "°20°";
                sendstring(sendString);
            }
        }

        private void btnMVerlegen_Click(object sender, EventArgs e)
        {
            // V starts as an empty Patient. The lists are read red, yellow, then green, so when
            // several have a selection, the last one read wins.
            Patient V = new Patient();

            if (M_lbxRot.SelectedIndex != -1)
            {
                try
                {
                    V = (Patient)M_lbxRot.SelectedItem;
                }
                catch 
                { }
            }
            if (M_lbxGelb.SelectedIndex != -1)
            {
                try
                {
                    V = (Patient)M_lbxGelb.SelectedItem;
                }
                catch
                { }
            }
            if (m_lbxGrün.SelectedIndex != -1)
            {
                try
                {
                    V = (Patient)m_lbxGrün.SelectedItem;
                }
                catch
                { }
            }

            // With nothing selected in any list, no message is sent and no dialog opens.
            if (M_lbxRot.SelectedIndex == -1 && M_lbxGelb.SelectedIndex == -1 && m_lbxGrün.SelectedIndex == -1)
            { return; }

            // A Tid of -1 marks a patient with no transport yet. Otherwise the existing transport
            // is shown by its Tid.
            if (V.Tid == -1)	//kein Transport vorhanden
            {
                Transport = new Transportanforderung();

                // The message goes out before ShowDialog, which blocks until the dialog closes.
                string sendString = tcpIPconnectionID + "°53°" + V.id.ToString(); //Transportanforderung Status senden sx id°53°Patid
                sendstring(sendString);

                Transport.ShowDialog();
            }
            else
            {
                Trapoinfo = new Transportinfo();	//Transport bereits angefordert -> anzeige
                Trapoinfo.Tid = V.Tid;

                string sendString = tcpIPconnectionID + "°69°" + V.id.ToString(); //Transportanforderung Status senden sx id°69°Patid
                sendstring(sendString);
  
                Trapoinfo.ShowDialog();
            }
        }

        private void btnTransport_Click(object sender, EventArgs e)
        {
            // The icon is changed before the modal editor opens.
            pictTransport.Image = Resources.Transport;
            Trapoedit.ShowDialog();
        }

        private void contextTeamsGIS_Click(object sender, EventArgs e)
        {
            // -1 stays as the "no team" value if neither cast nor parse succeeds. The source
            // control is either a Panel or a Label, so one of the two casts throws and is caught.
            // A name like "12°…" yields team 12.
            int Tid = -1;
            try
            {
                Panel src = (Panel)contextTeams.SourceControl;
                string[] arguments = src.Name.Split('°');
                Tid = int.Parse(arguments[0]);
            }
            catch { }
            try
            {
                Label src = (Label)contextTeams.SourceControl;
                string[] arguments = src.Name.Split('°');
                Tid = int.Parse(arguments[0]);
            }
            catch { }
            if (Tid != -1)
            {
                // Find returns null when no team has this id any more; nothing happens then.
                Einsatzmittel clickedTeam = SANobjects.einsatzmittel.Find(delegate(Einsatzmittel x) { return x.id == Tid; });
                if (clickedTeam == null) return;

                //Karte ist noch gar nicht offen
                if (!Karte.shown)
                {
                    Karte = new GIS();
                    Karte.Show();
                }

                // Zero coordinates leave the map where it is, but the team labels are still
                // filled.
                if (clickedTeam.xPos != 0 && clickedTeam.yPos != 0)
                {
                    Karte.gMap.Position = new GMap.NET.PointLatLng(clickedTeam.xPos, clickedTeam.yPos);
                }
                Karte.EM_lblID.Text = "ID: " + clickedTeam.id;
                Karte.EM_lblNAME.Text = clickedTeam.funkruf;
                Karte.EM_lblFunk.Text = clickedTeam.typ;
                Karte.EMid = clickedTeam.id;
                Karte.tabBox.TabPages.Clear();
                Karte.tabBox.TabPages.Add(Karte.tabEM);
                Karte.tabBox.TabPages.Add(Karte.tabSettings);
                Karte.tabBox.SelectedTab = Karte.tabEM;

                Karte.BringToFront();
            }
        }

        private void pictEPosition_Click(object sender, EventArgs e)
        {

        }

        private void btnMPosition_Click(object sender, EventArgs e)
        {
            // With no medical center selected, the map is left untouched.
            MedicalCenter MC = (MedicalCenter)M_lbxMC.SelectedItem;
            if (MC == null)
            { return; }

            //Karte ist noch gar nicht offen
            if (!Karte.shown)
            {
                Karte = new GIS();
                Karte.Show();
            }
            if (MC.xPos != 0 && MC.yPos != 0)
            {
                Karte.gMap.Position = new GMap.NET.PointLatLng(MC.xPos, MC.yPos);
            }
            Karte.MC_lblID.Text = "ID: " + MC.id;
            Karte.MC_lblName.Text = MC.name;
            // The qualification code is shown as long text via MEDqualifikationID2TXT_long.
            Karte.MC_lblBetreuer.Text = MEDqualifikationID2TXT_long(MC.qualifikation);
            Karte.MCid = MC.id;
            // Total capacity is the sum of the three categories, so red 2, yellow 3 and green 5
            // shows 10. The next line counts the patients currently listed in the three lists.
            Karte.MC_lblPlätzeG.Text = (MC.PLÄTZEgelb + MC.PLÄTZEgrün + MC.PLÄTZErot).ToString();
            Karte.MC_lblFPlätzeG.Text = (M_lbxRot.Items.Count + m_lbxGrün.Items.Count + M_lbxGelb.Items.Count).ToString();

            Karte.MC_lblPlätze1.Text = MC.PLÄTZErot.ToString();
            Karte.MC_lblFPlätze1.Text = M_lbxRot.Items.Count.ToString();
            Karte.MC_lblPlätze2.Text = MC.PLÄTZEgelb.ToString();
            Karte.MC_lblFPlätze2.Text = M_lbxGelb.Items.Count.ToString();
            Karte.MC_lblPlätze3.Text = MC.PLÄTZEgrün.ToString();
            Karte.MC_lblFPlätze3.Text = m_lbxGrün.Items.Count.ToString();
            Karte.tabBox.TabPages.Clear();
            Karte.tabBox.TabPages.Add(Karte.tabMC);
            Karte.tabBox.TabPages.Add(Karte.tabSettings);
            Karte.tabBox.SelectedTab = Karte.tabMC;

            Karte.BringToFront();
        }

        private void btnAnmelden_Click(object sender, EventArgs e)
        {
            // Both fields must equal the values held by loginForm. On a match, the lock panel
            // hides and section selection becomes visible.
            if(tbxUser.Text == loginForm.user && tbxPasswort.Text == loginForm.password)
            {
                panLockExt.Visible = false;
                lblAbschnitt.Visible = true;
                cobxAbschnitt.Visible = true;
            }
            else
            {
                // The red backgrounds are not reset here, even after a later successful login.
                tbxUser.BackColor = Color.Red;
                tbxPasswort.BackColor = Color.Red;
            }
            
        }

        private void panLockExt_Leave(object sender, EventArgs e)
        {
            // Focus is pulled back whenever it leaves the lock panel, keeping input there.
            panLockExt.Focus();
        }

        private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The degree sign is the field separator in messages built for sendstring and in
            // control names parsed by contextTeamsGIS_Click.
            if (e.KeyChar == 176) { e.Handled = true; } // ° abfangen
            if (e.KeyChar == '*') { e.Handled = true; } // * abfangen
            if (e.KeyChar == '^') { e.Handled = true; } // ^ abfangen
            if (e.KeyChar == '~') { e.Handled = true; } // ~ abfangen
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base class
            // always runs its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
