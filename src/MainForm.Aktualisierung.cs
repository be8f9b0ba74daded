/*
 * Keeps the main form in step with the shared lists in SANobjects and with the static state
 * declared at its top: the current mission, the selected section, and the assigned vehicles and
 * patients. Every method except PersonalListe checks InvokeRequired and, when needed, re-runs
 * itself on the UI thread through a blocking Invoke before it touches any control. The list and
 * marker updates clear their ListView, list box, combo box or map overlay and refill it from the
 * current lists. The marker methods do this only while the map form is shown. When a vehicle
 * cannot yet be set to a status, fehlendePatienten and fehlenderZielort fill a new dialog and show
 * it modally on a thread of its own through PATf.show or TZf.show.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GMap.NET.WindowsForms.Markers;

namespace ObroTia
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The update methods below read and write these statics only after they have switched to
        /// the UI thread.
        /// </summary>
        public static Mutex StreamMutex = new Mutex();
        public static int tcpIPconnectionID = -1;
        /// <summary>
        /// EAid selects the section being shown, and -1 stands for all sections. With -1,
        /// MedicalcenterMarkerUpdate draws every medical center, and EAsync matches it to the "ALLE
        /// ABSCHNITTE" entry, whose id is also -1.
        /// </summary>
        public static int EAid = -1;
        public static int lEid = 0;
        /// <summary>
        /// The mission shown on the Einsatz tab. EinsatzTextAkt copies its fields into the text
        /// boxes, and addEid overwrites its id.
        /// </summary>
        public static Einsatz einsatz = new Einsatz();
        /// <summary>
        /// Kept in the same order as lviEinsatzmittel. addEM appends to both and EinsatzTextAkt
        /// clears both, so row i of the ListView belongs to element i here.
        /// </summary>
        public static List<lbxItemEinsatzmittel> dataEinsazmittel = new List<lbxItemEinsatzmittel>();
        /// <summary>
        /// Filled by Ptrans, where an item with schlüssel 1 empties the list first.
        /// </summary>
        public static List<lbxItemPatient> dataPatient = new List<lbxItemPatient>();
        public static lbxItemPatient ÜVpatient = new lbxItemPatient();

        #region TransportEdit auf der Einsatzkarte
        //=================================================
        //
        // PATIENTENTRANSPORE
        //
        //=================================================
        public void extTransportEdit(Transport t, Patient p)
        {
            // When called from another thread, Invoke runs this same method again on the UI thread
            // and waits for it to finish, so the caller goes on only after the dialog is filled.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { extTransportEdit(t, p); }));
            }
            else
            {
                // The edit dialog is filled field by field from the transport and its patient; a
                // key missing from SANobjects.diagnose shows "?", as in infoTransport and newTransport.
                Trapoedit.EditExt.E_lblPid.Text = "Pid: " + p.id;
                Trapoedit.EditExt.E_lblName.Text = p.name + ", " + p.vorname;
                Trapoedit.EditExt.E_lblGebDat.Text = "* " + p.geburtsdatum.ToString("dd.MM.yyyy");
                Diagnoseschlüssel d = SANobjects.diagnose.Find(x => x.id == p.schlüssel);
                Trapoedit.EditExt.E_lblSignal.Text = p.schlüssel + " - " + (d == null ? "?" : d.diagnose);
                Trapoedit.EditExt.E_lblDiagnose.Text = p.info;

                //
                //KLINIK
                Trapoedit.EditExt.cobxAnfahrt.SelectedItem = SANobjects.versorgung.Find(x => x.id == t.MCid);
                // A ZOid of -1 means no destination hospital is chosen, and the destination combo
                // box then keeps whatever it already shows.
                if (t.ZOid != -1)
                {
                    Trapoedit.EditExt.cobxZiel.SelectedItem = SANobjects.krankenhäuser.Find(x => x.id == t.ZOid);
                }

                // The info flag and the SoSi flag are copied as they are, so both check boxes can
                // be cleared here as well as set.
                Trapoedit.EditExt.cbxInfo.Checked = t.ZOinfo;

                Trapoedit.EditExt.cbxSoSi.Checked = t.SoSi;

                //
                //RMs
                if (t.RTH)
                {
                    // Each requested vehicle type ticks its check box and selects the vehicle
                    // stored under that type's id. Types not requested leave their check box and
                    // combo box unchanged, because nothing here sets them to false.
                    Trapoedit.EditExt.cbxRTH.Checked = true;
                    Trapoedit.EditExt.cobxRTH.SelectedItem = SANobjects.rettungsmittel.Find(x => x.id == t.RTHid);
                }
                if (t.NAW)
                {
                    Trapoedit.EditExt.cbxNAW.Checked = true;
                    Trapoedit.EditExt.cobxNAW.SelectedItem = SANobjects.rettungsmittel.Find(x => x.id == t.NAWid);
                }
                if (t.NEF)
                {
                    Trapoedit.EditExt.cbxNEF.Checked = true;
                    Trapoedit.EditExt.cobxNEF.SelectedItem = SANobjects.rettungsmittel.Find(x => x.id == t.NEFid);
                }
                if (t.RTW)
                {
                    Trapoedit.EditExt.cbxRTW.Checked = true;
                    Trapoedit.EditExt.cobxRTW.SelectedItem = SANobjects.rettungsmittel.Find(x => x.id == t.RTWid);
                }
                if (t.KTW)
                {
                    Trapoedit.EditExt.cbxKTW.Checked = true;
                    Trapoedit.EditExt.cobxKTW.SelectedItem = SANobjects.rettungsmittel.Find(x => x.id == t.KTWid);
                }

                // Unlike the vehicle types, the Taxi box follows the flag both ways.
                Trapoedit.EditExt.cbxTaxi.Checked = t.Taxi;


                //
                //Status Label
                if (t.status >= 2) Trapoedit.EditExt.panTbestellt.BackColor = Color.Red;
                // The panels mark progress cumulatively. For example, status 3 colors panTbestellt
                // red and panRMs4 green but leaves panRMs7 alone. A status below 2 colors none of
                // them, and no panel is reset here.
                if (t.status >= 3) Trapoedit.EditExt.panRMs4.BackColor = Color.Green;
                if (t.status >= 4) Trapoedit.EditExt.panRMs7.BackColor = Color.Green;

                //
                //Bestätigen löschen
                Trapoedit.EditExt.btnSave.Enabled = false;
                

                // The patient's id is written into the transport before the dialog keeps it in
                // EditExt.t, so the stored transport points to the patient shown. btnSave was
                // disabled just above.
                t.Pid = p.id;
                Trapoedit.EditExt.t = t;
            }
        }
        /// <summary>
        /// Rebuilds the transport list from SANobjects.transport on each call. The columns are Tid,
        /// surname, first name, a status text, and a last column whose content depends on typ and
        /// status.
        /// </summary>
        public void TransportUpdate()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { TransportUpdate(); }));
            }
            else
            {
                Trapoedit.lviTransporte.Items.Clear();
                for (int i = 0; i < SANobjects.transport.Count; i++)
                {
                    ListViewItem dummy_lvi = new ListViewItem();
                    dummy_lvi.Text = SANobjects.transport[i].Tid.ToString();

                    // The name comes from SANobjects.PatOverview, looked up by the transport's
                    // Pid. It is split at ", " into two columns, so "A, B" gives "A" and "B".
                    OverviewPatient p = SANobjects.PatOverview.Find(x => x.id == SANobjects.transport[i].Pid);

                    string[] sperator = { ", " };
                    string[] name = p.name.Split(sperator, StringSplitOptions.None);
                    dummy_lvi.SubItems.Add(name[0]);
                    dummy_lvi.SubItems.Add(name[1]);
                    
                    //
                    //Intra
                    if (SANobjects.transport[i].typ == 1)
                    {
                        //
                        //Status
                        switch (SANobjects.transport[i].status)
                        {
                            // typ 1 takes this Intra branch. Status 1 lists the requested vehicle
                            // types in the fixed order RTH, NAW, NEF, RTW, KTW, Taxi. A separator
                            // is added only once text exists, so RTW plus Taxi gives "RTW, Taxi".
                            case 1:
                                dummy_lvi.SubItems.Add("angefordert");
                                dummy_lvi.ForeColor = Color.Red;
                                string tmp1 = "";
                                if (SANobjects.transport[i].RTH) tmp1 += "RTH";
                                if (SANobjects.transport[i].NAW) { if (tmp1 != "") tmp1 += ", "; tmp1 += "NAW"; }
                                if (SANobjects.transport[i].NEF) { if (tmp1 != "") tmp1 += ", "; tmp1 += "NEF"; }
                                if (SANobjects.transport[i].RTW) { if (tmp1 != "") tmp1 += ", "; tmp1 += "RTW"; }
                                if (SANobjects.transport[i].KTW) { if (tmp1 != "") tmp1 += ", "; tmp1 += "KTW"; }
                                if (SANobjects.transport[i].Taxi) { if (tmp1 != "") tmp1 += ", "; tmp1 += "Taxi"; }
                                dummy_lvi.SubItems.Add(tmp1);
                                break;
                            // Statuses 2 and 3 list the radio call signs of the assigned vehicles
                            // instead. An id of 0 means no vehicle of that type, and Taxi has no
                            // id, so it appears by name.
                            case 2:
                                dummy_lvi.SubItems.Add("bestellt");
                                string tmp2 = "";
                                if (SANobjects.transport[i].RTHid != 0) tmp2 += SANobjects.rettungsmittel.Find(x => x.id == SANobjects.transport[i].RTHid).funkruf;
                                if (SANobjects.transport[i].NAWid != 0) { if (tmp2 != "") tmp2 += ", "; tmp2 += SANobjects.rettungsmittel.Find(x => x.id == SANobjects.transport[i].NAWid).funkruf; }
                                if (SANobjects.transport[i].NEFid != 0) { if (tmp2 != "") tmp2 += ", "; tmp2 += SANobjects.rettungsmittel.Find(x => x.id == SANobjects.transport[i].NEFid).funkruf; }
                                if (SANobjects.transport[i].RTWid != 0) { if (tmp2 != "") tmp2 += ", "; tmp2 += SANobjects.rettungsmittel.Find(x => x.id == SANobjects.transport[i].RTWid).funkruf; }
                                if (SANobjects.transport[i].KTWid != 0) { if (tmp2 != "") tmp2 += ", "; tmp2 += SANobjects.rettungsmittel.Find(x => x.id == SANobjects.transport[i].KTWid).funkruf; }
                                if (SANobjects.transport[i].Taxi) { if (tmp2 != "") tmp2 += ", "; tmp2 += "Taxi"; }
                                dummy_lvi.SubItems.Add(tmp2);
                                break;
                            case 3:
                                dummy_lvi.SubItems.Add("Übergabe");
                                string tmp3 = "";
                                if (SANobjects.transport[i].RTHid != 0) tmp3 += SANobjects.rettungsmittel.Find(x => x.id == SANobjects.transport[i].RTHid).funkruf;
                                if (SANobjects.transport[i].NAWid != 0) { if (tmp3 != "") tmp3 += ", "; tmp3 += SANobjects.rettungsmittel.Find(x => x.id == SANobjects.transport[i].NAWid).funkruf; }
                                if (SANobjects.transport[i].NEFid != 0) { if (tmp3 != "") tmp3 += ", "; tmp3 += SANobjects.rettungsmittel.Find(x => x.id == SANobjects.transport[i].NEFid).funkruf; }
                                if (SANobjects.transport[i].RTWid != 0) { if (tmp3 != "") tmp3 += ", "; tmp3 += SANobjects.rettungsmittel.Find(x => x.id == SANobjects.transport[i].RTWid).funkruf; }
                                if (SANobjects.transport[i].KTWid != 0) { if (tmp3 != "") tmp3 += ", "; tmp3 += SANobjects.rettungsmittel.Find(x => x.id == SANobjects.transport[i].KTWid).funkruf; }
                                if (SANobjects.transport[i].Taxi) { if (tmp3 != "") tmp3 += ", "; tmp3 += "Taxi"; }
                                dummy_lvi.SubItems.Add(tmp3);
                                break;
                            // Status 10 and unknown statuses add only the status text, so these
                            // rows have no fifth column.
                            case 10:
                                dummy_lvi.SubItems.Add("abgeschlossen");
                                dummy_lvi.ForeColor = Color.Gray;
                                break;
                            default:
                                dummy_lvi.SubItems.Add("??");
                                break;
                        }
                    }
                    //
                    //Inter
                    else
                    {
                        // Every other typ takes this Inter branch, which knows statuses 1, 2 and
                        // 10 and then always adds a last column.
                        switch (SANobjects.transport[i].status)
                        {
                            case 1:
                                dummy_lvi.SubItems.Add("angefordert");
                                dummy_lvi.ForeColor = Color.Red;
                                break;
                            case 2:
                                dummy_lvi.SubItems.Add("Einsatz erstellt");
                                dummy_lvi.ForeColor = Color.Gray;
                                break;
                            case 10:
                                dummy_lvi.SubItems.Add("abgeschlossen");
                                dummy_lvi.ForeColor = Color.Gray;
                                break;
                            default:
                                dummy_lvi.SubItems.Add("??");
                                break;
                        }

                        // That column shows the mission id when Eid is not 0. Otherwise it shows
                        // the requested qualification as short text.
                        if (SANobjects.transport[i].Eid != 0)
                            dummy_lvi.SubItems.Add("Eid: " + SANobjects.transport[i].Eid);
                        else
                            dummy_lvi.SubItems.Add("Angefordert: " + MEDqualifikationID2TXT_short(SANobjects.transport[i].Qualifikation));
                    }


                    Trapoedit.lviTransporte.Items.Add(dummy_lvi);
                }
            }
        }
        #endregion

        #region Zum ein/ausflenden des Einsatzfensters
        /// <summary>
        /// Liefert true zurück falls die empfangene EID und die angezeigte eine sind.
        /// </summary>
        /// <param name="Eid"></param>
        /// <returns></returns>
        public bool Eupdatecheck(int Eid)
        {
            // ret is captured by the delegate. Because Invoke waits for the UI thread, the value
            // set there is already in place when the outer call returns it.
            bool ret = false;
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { ret = Eupdatecheck(Eid); }));
            }
            else
            {
                // The check compares text, so Eid 42 matches only when tbxID holds exactly "42".
                // Leading zeros or spaces give false.
                if (tbxID.Text == Eid.ToString()) ret = true;
                else ret = false;
            }
            return ret;
        }
        #endregion

        #region Einsatzmittelzuweisung

        /// <summary>
        /// Patienten der Liste hinzufügen
        /// </summary>
        public void Ptrans(lbxItemPatient p)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { Ptrans(p); }));
            }
            else
            {
                // A patient with schlüssel 1 starts a new list: dataPatient is emptied and then
                // holds only this patient. Any other value appends.
                if (p.schlüssel == 1)
                {
                    dataPatient.Clear();
                }
                dataPatient.Add(p);
            }
        }

        /// <summary>
        /// Zeigt eine MsgBox an das ein Einsatzmittel mangels Patientenzuweisung nicht in den Status X gesetzt werden kann.
        /// </summary>
        /// <param name="Eid"></param>
        /// <param name="EMid"></param>
        public void fehlendePatienten(int Eid, int EMid, DateTime Time, int Status)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { fehlendePatienten(Eid, EMid, Time, Status); }));
            }
            else
            {
                // EMid must name an entry in SANobjects.einsatzmittel, since the funkruf and typ
                // of the found entry go into the message text.
                Einsatzmittel em = SANobjects.einsatzmittel.Find(x => x.id == EMid);
                // A new Patientenzuweisung is created on every call, as for Transportziel, so a
                // refusal while an earlier prompt is still open gets a dialog of its own.
                PATf.pat = new Patientenzuweisung();
                PATf.pat.lblInfo.Text = "Das Einsatzmittel \"" + em.funkruf + " [" + em.typ + "]\" kann erst in den Status " + Status + " gesetzt werden, wenn dem Einsatzmittel Patienten zugewiesen sind.";
                // Time, Eid, EMid and Status are copied into the dialog, so it carries the refused
                // status change with it.
                PATf.pat.time = Time;
                PATf.pat.Eid = Eid;
                PATf.pat.EMid = EMid;
                PATf.pat.Status = Status;

                // The dialog is shown modally on its own thread so this call returns at once and
                // the UI thread is not blocked.
                ParameterizedThreadStart ts = PATf.show;
                // The dialog object is passed as the thread argument, and PATf.show casts it back
                // and shows it. This thread therefore keeps showing its own dialog even if a later
                // call replaces PATf.pat.
                Thread t = new Thread(ts);
                t.Start(PATf.pat);
            }
        }

        public void fehlenderZielort(int Eid, int EMid, DateTime Time, int Status)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { fehlenderZielort(Eid, EMid, Time, Status); }));
            }
            else
            {
                // Mirrors fehlendePatienten for a missing destination: same message shape and same
                // fields, but the dialog is a Transportziel kept in TZf.tz.
                Einsatzmittel em = SANobjects.einsatzmittel.Find(x => x.id == EMid);
                // A new Transportziel is created on every call, so each prompt gets a fresh dialog.
                TZf.tz = new Transportziel();
                TZf.tz.lblInfo.Text = "Das Einsatzmittel \"" + em.funkruf + " [" + em.typ + "]\" kann erst in den Status " + Status + " gesetzt werden, wenn ein Zielort gesetzt ist.";
                TZf.tz.time = Time;
                TZf.tz.Eid = Eid;
                TZf.tz.EMid = EMid;
                TZf.tz.Status = Status;

                // As in fehlendePatienten, the dialog is passed as the start argument and shown
                // modally on a new thread, so the UI thread returns at once and TZf.show gets this
                // exact dialog.
                ParameterizedThreadStart ts = TZf.show;
                Thread t = new Thread(ts);
                t.Start(TZf.tz);
            }
        }
        #endregion

        #region Patiententransport erstellen
        //=================================================
        //
        // PATIENTENTRANSPORE
        //
        //=================================================     
        public void infoTransport(Patient p)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { infoTransport(p); }));
            }
            else
            {
                // Trapoinfo keeps the patient object in p as well as showing its fields.
                Trapoinfo.p = p;
                Trapoinfo.E_lblPid.Text = "ID: " + p.id;
                Trapoinfo.E_lblName.Text = p.name + ", " + p.vorname;
                Trapoinfo.E_lblGebDat.Text = "* " + p.geburtsdatum.ToString("dd.MM.yyyy");
                // When no diagnosis matches p.schlüssel, Find yields null and reading .diagnose
                // throws. The catch then writes the fixed text "0 - ?", whatever the key was.
                try {
                    Trapoinfo.E_lblSignal.Text = p.schlüssel + " - " + SANobjects.diagnose.Find(x => x.id == p.schlüssel).diagnose;
                }
                catch
                {
                    Trapoinfo.E_lblSignal.Text = "0 - ?";
                }
                Trapoinfo.E_lblDiagnose.Text = p.info;
            }
        }

        public void newTransport(Patient p)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { newTransport(p); }));
            }
            else
            {      
                Transportanforderung t = new Transportanforderung();
                //Intra
                this.Transport.E_lblPid.Text = "ID: " + p.id;
                this.Transport.Pid = p.id;
                this.Transport.E_lblName.Text = p.name + ", " + p.vorname;
                this.Transport.E_lblGebDat.Text = "* " + p.geburtsdatum.ToString("dd.MM.yyyy");
                // Same fallback as in infoTransport: a key without a diagnosis shows "0 - ?" on
                // each part.
                try {
                    this.Transport.E_lblSignal.Text = p.schlüssel + " - " + SANobjects.diagnose.Find(x => x.id == p.schlüssel).diagnose;
                }
                catch
                {
                    this.Transport.E_lblSignal.Text = "0 - ?";
                }
                this.Transport.E_lblDiagnose.Text = p.info;

                //Inter
                this.Transport.I_lblPid.Text = "ID: " + p.id;
                this.Transport.I_lblName.Text = p.name + ", " + p.vorname;
                this.Transport.I_lblGebDat.Text = "* " + p.geburtsdatum.ToString("dd.MM.yyyy");
                try
                {
                    this.Transport.I_lblSignal.Text = p.schlüssel + " - " + SANobjects.diagnose.Find(x => x.id == p.schlüssel).diagnose;
                }
                catch
                {
                    this.Transport.I_lblSignal.Text = "0 - ?";
                }
                this.Transport.I_lblDiagnose.Text = p.info;

                //
                //geplanter Start
                this.Transport.E_cobxAnfahrt.SelectedItem = M_lbxMC.SelectedItem;
                // Both the Intra approach and the Inter start are preset to the medical center
                // selected in M_lbxMC. With nothing selected, both receive null.
                this.Transport.I_cobxStart.SelectedItem = M_lbxMC.SelectedItem;
            }
        }
        #endregion

        #region MARKER
        //=================================================
        //
        // MARKER
        //
        //=================================================
        /// <summary>
        /// aktualisiert aus den Medicalcenter-Marker
        /// </summary>
        public void MedicalcenterMarkerUpdate()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { MedicalcenterMarkerUpdate(); }));
            }
            else
            {
                // Overlays are rebuilt only while the map form is shown. Otherwise the call leaves
                // the overlay untouched.
                if (Karte.shown)
                {
                    // The overlay is cleared and refilled from scratch, so centers that were
                    // removed or moved vanish from their old spot.
                    Karte.olMedicalcenter.Markers.Clear();

                    for (int i = 0; i < SANobjects.versorgung.Count; i++)
                    {
                        // A center is drawn when it belongs to the selected section or EAid is -1,
                        // and neither coordinate is 0. xPos goes in as latitude and yPos as
                        // longitude. For example, EAid 2 draws only centers with abschnitt 2.
                        if ((SANobjects.versorgung[i].abschnitt == MainForm.EAid || MainForm.EAid == -1) && SANobjects.versorgung[i].xPos != 0 && SANobjects.versorgung[i].yPos != 0)
                        {
                            GMarkerGoogle marker = new GMarkerGoogle(new GMap.NET.PointLatLng(SANobjects.versorgung[i].xPos, SANobjects.versorgung[i].yPos), GMarkerGoogleType.blue);
                            // The tag pairs 4 with the center's id. The vehicle and mission
                            // markers below pair 3 and 2 with their own ids.
                            marker.Tag = new Marker(4, SANobjects.versorgung[i].id);
                            marker.ToolTipText = SANobjects.versorgung[i].name;
                            Karte.olMedicalcenter.Markers.Add(marker);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// aktualisiert aus den Einsatzmittel-Marker
        /// </summary>
        public void EinsatzmittelMarkerUpdate()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { EinsatzmittelMarkerUpdate(); }));
            }
            else
            {
                if (Karte.shown)
                {
                    Karte.olEinsatzmittel.Markers.Clear();

                    for (int i = 0; i < SANobjects.einsatzmittel.Count; i++)
                    {
                        // Only vehicles with status 1 and a position where neither coordinate is 0
                        // get a green marker. Any other status drops the vehicle from the map at
                        // the next update.
                        if (SANobjects.einsatzmittel[i].status == 1 && SANobjects.einsatzmittel[i].xPos != 0 && SANobjects.einsatzmittel[i].yPos != 0)
                        {
                            GMarkerGoogle marker = new GMarkerGoogle(new GMap.NET.PointLatLng(SANobjects.einsatzmittel[i].xPos, SANobjects.einsatzmittel[i].yPos), GMarkerGoogleType.green);
                            marker.Tag = new Marker(3, SANobjects.einsatzmittel[i].id);
                            marker.ToolTipText = SANobjects.einsatzmittel[i].funkruf + " [" + SANobjects.einsatzmittel[i].typ + "]";
                            Karte.olEinsatzmittel.Markers.Add(marker);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// aktualisiert aus den Einsatz-Marker
        /// </summary>
        public void EinsatzMarkerUpdate()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { EinsatzMarkerUpdate(); }));
            }
            else
            {
                if (Karte.shown)
                {
                    Karte.olEinsatz.Markers.Clear();

                    for (int i = 0; i < SANobjects.EinsatzOverview.Count; i++)
                    {
                        // Active missions with a known position get a small red marker whose
                        // tooltip shows the mission id. Inactive missions are left off.
                        if (SANobjects.EinsatzOverview[i].aktiv && SANobjects.EinsatzOverview[i].xPos != 0 && SANobjects.EinsatzOverview[i].yPos != 0)
                        {
                            GMarkerGoogle marker = new GMarkerGoogle(new GMap.NET.PointLatLng(SANobjects.EinsatzOverview[i].xPos, SANobjects.EinsatzOverview[i].yPos), GMarkerGoogleType.red_small);
                            marker.Tag = new Marker(2, SANobjects.EinsatzOverview[i].id);
                            marker.ToolTipText = "ID: " + SANobjects.EinsatzOverview[i].id;
                            Karte.olEinsatz.Markers.Add(marker);
                        }
                    }
                }
            }
        }
        #endregion

        #region sonstiges
        /// <summary>
        /// Aktualisiert die Statusleiste des Hauptprogramms
        /// </summary>
        public void SSupdate()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { SSupdate(); }));
            }
            else
            {
                // Both labels are rewritten in full on every call, from loginForm.sip and from the
                // event name and object in SANobjects.
                SS_lblServer.Text = "ServerIP: " + loginForm.sip;
                SS_lblVeranstaltung.Text = "Veranstaltung: " + SANobjects.VVeranstaltung + " - " + SANobjects.VObjekt;
            }
        }

        /// <summary>
        /// aktualisiert die Begleitende ETB-Liste
        /// </summary>
        public void ETBupdate()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { ETBupdate(); }));
            }
            else
            {
                // The journal list is cleared and rebuilt in the order of SANobjects.ETB. Each row
                // holds id, time, an "X" for automatic entries, author and text.
                etb.listView1.Items.Clear();
                for (int i = 0; i < SANobjects.ETB.Count; i++)
                {
                    ListViewItem dummy_lvi = new ListViewItem();
                    dummy_lvi.Text = SANobjects.ETB[i].id.ToString();
                    // For example, day 3 of month 7 at 14:05:09 shows as "03.07.<year> -
                    // 14:05:09".
                    dummy_lvi.SubItems.Add(SANobjects.ETB[i].zeit.ToString("dd.MM.yyyy - HH:mm:ss"));
                    if (SANobjects.ETB[i].autoeintrag == true)
                        dummy_lvi.SubItems.Add("X");
                    else
                        dummy_lvi.SubItems.Add("");
                    dummy_lvi.SubItems.Add(SANobjects.ETB[i].verfasser);
                    dummy_lvi.SubItems.Add(SANobjects.ETB[i].ereignis);

                    etb.listView1.Items.Add(dummy_lvi);
                }
                try
                {
                    // Scrolls to the last row. With an empty list, Count - 1 is -1, EnsureVisible
                    // throws, and the empty catch ignores it.
                    etb.listView1.EnsureVisible(etb.listView1.Items.Count - 1);
                }
                catch { }
            }
        }

        /// <summary>
        /// Aktualisiert die ListBox der Einsatzkarte die Medical Center beinhaltet
        /// </summary>
        public void MedicalCenterUpdate()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { MedicalCenterUpdate(); }));
            }
            else
            {
                // The list box holds the versorgung objects themselves, which newTransport later
                // hands to the transport dialog as its SelectedItem.
                M_lbxMC.Items.Clear();
                for (int i = 0; i < SANobjects.versorgung.Count; i++)
                {
                    M_lbxMC.Items.Add(SANobjects.versorgung[i]);
                }
            }
        }

        #region Kräftemanagement
        public void PersonalListe(Personal person)
        {
            // Eine Einsatzkraft, die schon in der Liste steht, wird ersetzt, eine neue angehängt.
            int i = SANobjects.einsatzkräfte.FindIndex(x => x.id == person.id);
            // Runs on the caller's thread without Invoke, since it changes only
            // SANobjects.einsatzkräfte and no control.
            if (i == -1) SANobjects.einsatzkräfte.Add(person);
            else SANobjects.einsatzkräfte[i] = person;
        }
        #endregion
        #endregion

        #region Einsatztab

        /// <summary>
        /// Sync des AbschnittIDs
        /// </summary>
        /// <param name="item"></param>
        /// <param name="selector">1=Neuer Abschnitt;2=Status ändern;3=Abschnitt neu zuweisen; 4= setzt den Marker</param>
        public void EAsync(Einsatzabschnitt item, int selector)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { EAsync(item, selector); }));
            }
            else
            {
                // enEAchange is false while entries are added and selected here and is set back to
                // true at the end. Every selection change made by this method therefore happens
                // with the flag false.
                enEAchange = false;
                // Selectors 1 and 4 rebuild from scratch: both lists are emptied, and the "ALLE
                // ABSCHNITTE" entry with id -1 goes first and is selected. Selectors 2 and 3 skip
                // this and append the item to the entries already there.
                if (selector == 1 || selector == 4)
                {
                    cobxAbschnitt.Items.Clear();
                    SANobjects.KMeinsatzabschnitte.Clear();

                    //
                    //all
                    Einsatzabschnitt dummy = new Einsatzabschnitt();
                    dummy.id = -1;
                    dummy.name = "ALLE ABSCHNITTE";
                    cobxAbschnitt.Items.Add(dummy);
                    cobxAbschnitt.SelectedItem = dummy;
                }
                // Example: selector 1 with an item of id 5 while EAid is 5 leaves "ALLE
                // ABSCHNITTE" and that item, with the item selected. With EAid -1, the selection
                // stays on "ALLE ABSCHNITTE".
                cobxAbschnitt.Items.Add(item);
                SANobjects.KMeinsatzabschnitte.Add(item);

                if (item.id == EAid)
                {
                    cobxAbschnitt.SelectedItem = item;
                }

                //
                //Kräftemanagement
                if (selector == 3 || selector == 4) Kräfte.trvAbschnittUpdate();
                enEAchange = true;
            }
        }

        public void PatEditLoad(Patient pat)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { PatEditLoad(pat); }));
            }
            else
            {
                //
                //Laden
                //
                PatEdit.lblID.Text = pat.id.ToString();
                PatEdit.tbxName.Text = pat.name;
                PatEdit.tbxVorname.Text = pat.vorname;
                PatEdit.tbxGeburtsdatum.Text = pat.geburtsdatum.ToString("dd.MM.yyyy");
                PatEdit.cobxGeschlecht.SelectedItem = pat.geschlecht;
                PatEdit.tbxStraße.Text = pat.straße;
                PatEdit.tbxPostleitzahl.Text = pat.postleitzahl;
                PatEdit.tbxOrt.Text = pat.ort;
                PatEdit.tbxTelefon.Text = pat.telefon;
                PatEdit.tbxBetreuer.Text = pat.betreuerText;
                // einstufung counts from 1 and the index from 0, so einstufung 1 selects the first
                // entry. A value of 0 gives -1, which clears the selection.
                PatEdit.cobxTriage.SelectedIndex = pat.einstufung - 1;
                // Setting Value outside the control's Minimum and Maximum throws
                // ArgumentOutOfRangeException, so schlüssel has to fall within that range.
                PatEdit.nudDiagnose.Value = pat.schlüssel;
                PatEdit.tbxDiagnoseFreitext.Text = pat.info;
            }
        }

        /// <summary>
        /// Zeigt die aktuellen Einsatzdaten an oder blendet sie aus
        /// </summary>
        public void EinsatzTextAkt()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { EinsatzTextAkt(); }));
            }
            else
            {
                //
                //INhalte
                this.Focus();
                // The form is brought forward and switched to the Einsatz tab before it is filled
                // from the static einsatz.
                tabMain.SelectedTab = tabEinsatz;

                tbxEinsatzort.Text = einsatz.objekt;
                tbxStraße.Text = einsatz.straße;
                tbxPostleitzahl.Text = einsatz.postleitzahl;
                tbxOrt.Text = einsatz.ort;
                tbxID.Text = einsatz.id.ToString();

                //
                //id selecten
                tbxID.SelectAll();

                // The time is built by hand as day.month.year - hour:minute:second, with every
                // part except the year padded to two digits. Day 5, month 3 at 9:07:03 gives
                // "05.03.<year> - 09:07:03".
                tbxEDate.Text = einsatz.time.Day.ToString().PadLeft(2, '0') + "." + einsatz.time.Month.ToString().PadLeft(2, '0') + "." + einsatz.time.Year.ToString() + " - " + einsatz.time.Hour.ToString().PadLeft(2, '0') + ":" + einsatz.time.Minute.ToString().PadLeft(2, '0') + ":" + einsatz.time.Second.ToString().PadLeft(2, '0');

                tbxBemerkungen.Text = einsatz.info;
                tbxMelder.Text = einsatz.meldender;
                cbxAktiv.Checked = einsatz.aktiv;
                cbxAktiv.Enabled = true;
                // The vehicle ListView and dataEinsazmittel are cleared together, so addEM can
                // keep their rows aligned. The selection is cleared before the items.
                lviEinsatzmittel.SelectedItems.Clear();
                lviEinsatzmittel.Items.Clear();
                dataEinsazmittel.Clear();
                lbxPatienten.SelectedIndex = -1;
                lbxPatienten.Items.Clear();

                //
                //Alles aktivieren
                tbxEinsatzort.Enabled = true;
                // Every input field and button of the tab is switched on, so a mission loaded here
                // can be edited at once.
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

                //
                //BEmerkungen enablen
                tbxBemerkungen.Enabled = true;
            }
        }
        #endregion

        #region etwas add oder ändern

        /// <summary>
        /// Einsatzmittel der ListView hinzufügen
        /// </summary>
        public void addEM(lbxItemEinsatzmittel em)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { addEM(em); }));
            }
            else
            {
                //
                //ListViewItem erstellen
                ListViewItem dummy_lvi = new ListViewItem();
                dummy_lvi.Text = em.name + " [" + em.funkruf + "]"; //Es soll Name und Funkruf angezeigt werden
                dummy_lvi.Name = em.id.ToString();  //aber die id muss versteckt bleiben
                // The background follows the status: 4 or 7 red, 3 or 10 yellow, 5 or 9 orange, 8
                // purple, 0 black with white text, 11 or 12 white. Any other status, such as 1 or
                // 2, keeps the ListView's default colors.
                if (em.status == 4 || em.status == 7)
                {
                    dummy_lvi.BackColor = Color.Red;
                    dummy_lvi.ForeColor = Color.Black;
                }
                else if (em.status == 3 || em.status == 10)
                {
                    dummy_lvi.BackColor = Color.Yellow;
                    dummy_lvi.ForeColor = Color.Black;
                }
                else if (em.status == 5 || em.status == 9)
                {
                    dummy_lvi.BackColor = Color.Orange;
                    dummy_lvi.ForeColor = Color.Black;
                }
                else if (em.status == 8)
                {
                    dummy_lvi.BackColor = Color.MediumPurple;
                    dummy_lvi.ForeColor = Color.Black;
                }
                else if (em.status == 0)
                {
                    dummy_lvi.BackColor = Color.Black;
                    dummy_lvi.ForeColor = Color.White;
                }
                else if (em.status == 11 || em.status == 12)
                {
                    dummy_lvi.BackColor = Color.White;
                    dummy_lvi.ForeColor = Color.Black;
                }

                lviEinsatzmittel.Items.Add(dummy_lvi);
                // The ListView row and its data object are added together, so both share the same
                // index.
                dataEinsazmittel.Add(em);
            }
        }

        public void addPAT(lbxItemPatient pat)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { addPAT(pat); }));
            }
            else
            {
                lbxPatienten.Items.Add(pat);
            }
        }

        public void addEid(string id)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { addEid(id); }));
            }
            else
            {
                // The text box is set before the conversion. If id is not a whole number in Int32
                // range, Convert.ToInt32 throws, and einsatz.id keeps its old value while tbxID
                // already shows the new text. A null id converts to 0.
                tbxID.Text = id;
                einsatz.id = Convert.ToInt32(id);
                tbxID.ReadOnly = false;
            }
        }
        #endregion
    }
}
