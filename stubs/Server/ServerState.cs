// Stand-in for the real ObroTia server, which this repository does not hold.
// The state and the work for every message code; StandInServer.cs does the connections.
// Field layouts are those of the client's sendstring calls (see shared PROTOCOL.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace ObroTia.Server
{
    /// <summary>
    /// Everything the stand-in server knows, in the client's own classes. The server locks this
    /// object while it handles a message; a test reading it from another thread should do the same.
    /// </summary>
    public class ServerState
    {
        // From the seed file (the JSON keys are these field names).
        public string VVeranstaltung = "", VObjekt = "", VOrt = "";
        public List<Diagnoseschlüssel> diagnose = new List<Diagnoseschlüssel>();
        public List<Krankenhaus> krankenhäuser = new List<Krankenhaus>();
        public List<Einsatzmittel> rettungsmittel = new List<Einsatzmittel>();
        public List<Einsatzabschnitt> einsatzabschnitte = new List<Einsatzabschnitt>();
        public List<MedicalCenter> versorgung = new List<MedicalCenter>();
        public List<Einsatzmittel> einsatzmittel = new List<Einsatzmittel>();
        public List<Personal> personal = new List<Personal>();

        // Made while running.
        public List<Einsatz> einsätze = new List<Einsatz>();
        public List<Patient> patienten = new List<Patient>();
        public List<Transport> transporte = new List<Transport>();
        public List<ETBeintrag> ETB = new List<ETBeintrag>();
        public List<ChatNachricht> chat = new List<ChatNachricht>();

        /// <summary>The units of each incident by incident id, with their status and destination
        /// there; a unit that has left keeps its row with status 11 (moved to another incident)
        /// or 12 (done). Einsatz.einsatzmittel holds the ids of the units still in it.</summary>
        public Dictionary<int, List<lbxItemEinsatzmittel>> einsatzEM = new Dictionary<int, List<lbxItemEinsatzmittel>>();

        /// <summary>Where each patient is, by patient id.</summary>
        public Dictionary<int, PatientLink> links = new Dictionary<int, PatientLink>();

        public class PatientLink
        {
            /// <summary>Eid 0: in no incident; EMids: the units caring for the patient there;
            /// MCid -1: in no station (Patient.MCaktiv false there = discharged).</summary>
            public int Eid, MCid = -1;
            public List<int> EMids = new List<int>();
        }

        static readonly JsonSerializerSettings json = new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeNonAscii };

        public static string J(object o) { return JsonConvert.SerializeObject(o, json); }

        public static ServerState Load(string seedPath)
        {
            return JsonConvert.DeserializeObject<ServerState>(File.ReadAllText(seedPath));
        }

        // ---------------------------------------------------------------- fields of a message
        static string S(string[] f, int i) { return i < f.Length ? f[i] : ""; }
        static int I(string[] f, int i, int def = 0) { int v; return int.TryParse(S(f, i).Trim(), out v) ? v : def; }
        static bool B(string[] f, int i, bool def = false) { bool v; return bool.TryParse(S(f, i).Trim(), out v) ? v : def; }
        static double D(string[] f, int i)
        {
            // double.ToString() on the client follows its culture ("48,1" in German).
            double v;
            return double.TryParse(S(f, i).Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : 0;
        }
        /// <summary>Six fields Y, M, D, h, m, s from i on; the server's clock if they are not a time.</summary>
        static DateTime T(string[] f, int i)
        {
            try { return new DateTime(I(f, i), I(f, i + 1), I(f, i + 2), I(f, i + 3), I(f, i + 4), I(f, i + 5)); }
            catch { return DateTime.Now; }
        }
        /// <summary>Unit ids joined with '~', or "KEM" for none.</summary>
        List<int> Ids(string[] f, int i)
        {
            var ids = new List<int>();
            foreach (string s in S(f, i).Split('~'))
            {
                int v;
                if (int.TryParse(s.Trim(), out v) && v > 0 && !ids.Contains(v) && einsatzmittel.Exists(x => x.id == v)) ids.Add(v);
            }
            return ids;
        }
        static int Next(IEnumerable<int> ids) { return ids.DefaultIfEmpty(0).Max() + 1; }

        // ---------------------------------------------------------------- lookups
        Einsatz E(int id) { return einsätze.Find(x => x.id == id); }
        Einsatzmittel EM(int id) { return einsatzmittel.Find(x => x.id == id); }
        Patient P(int id) { return patienten.Find(x => x.id == id); }
        MedicalCenter MC(int id) { return versorgung.Find(x => x.id == id); }
        PatientLink L(int pid)
        {
            PatientLink l;
            if (!links.TryGetValue(pid, out l)) links[pid] = l = new PatientLink();
            return l;
        }
        List<lbxItemEinsatzmittel> Items(int eid)
        {
            List<lbxItemEinsatzmittel> l;
            if (!einsatzEM.TryGetValue(eid, out l)) einsatzEM[eid] = l = new List<lbxItemEinsatzmittel>();
            return l;
        }
        Einsatz IncidentOf(int emid) { return einsätze.Find(x => x.einsatzmittel.Contains(emid)); }
        List<Patient> PatientsOf(int eid, int emid)
        {
            return patienten.FindAll(p => L(p.id).Eid == eid && L(p.id).EMids.Contains(emid));
        }

        // ---------------------------------------------------------------- the work
        /// <summary>Handles one client message, already split on '°' (f[1] is the code), and
        /// notes in o what has to be sent.</summary>
        internal void Handle(int origin, string[] f, Outbox o)
        {
            int code = I(f, 1, -1);
            switch (code)
            {
                case 10: // Eid: open incident
                    if (E(I(f, 2)) != null) o.Reply(10, Rec10(I(f, 2)));
                    break;

                case 11: // objekt, x, y, straße, plz, ort, meldender, Y M D h m s, info: new incident
                    {
                        var e = new Einsatz
                        {
                            id = Next(einsätze.Select(x => x.id)), objekt = S(f, 2), xPos = D(f, 3), yPos = D(f, 4), straße = S(f, 5),
                            postleitzahl = S(f, 6), ort = S(f, 7), meldender = S(f, 8), time = T(f, 9), info = S(f, 15), aktiv = true
                        };
                        einsätze.Add(e);
                        Items(e.id);
                        o.Reply(11, e.id.ToString());
                        o.List(8);
                        AutoETB("Einsatz " + e.id + " angelegt: " + e.objekt, o);
                    }
                    break;

                case 12: // Eid, objekt, x, y, straße, plz, ort, meldender, Y M D h m s, info, aktiv: save incident
                    {
                        var e = E(I(f, 2));
                        if (e == null) break;
                        e.objekt = S(f, 3); e.xPos = D(f, 4); e.yPos = D(f, 5); e.straße = S(f, 6); e.postleitzahl = S(f, 7);
                        e.ort = S(f, 8); e.meldender = S(f, 9); e.time = T(f, 10); e.info = S(f, 16); e.aktiv = B(f, 17, e.aktiv);
                        o.List(8);
                        o.Incident(e.id);
                    }
                    break;

                case 14: // Eid, EMid, Y M D h m s: unit into incident
                    {
                        var e = E(I(f, 2));
                        var em = EM(I(f, 3));
                        if (e != null && em != null) Assign(e, em, T(f, 4), o);
                    }
                    break;

                case 15: // Eid, EMid, status, Y M D h m s: status from the incident window
                    {
                        int eid = I(f, 2), st = I(f, 4, -1);
                        var em = EM(I(f, 3));
                        if (em == null || st < 0) break;
                        if (st == 7)
                        {
                            // Status 7 (patient aboard) needs patients and a destination; else the
                            // origin is asked for them and the status is not stored.
                            string refused = string.Join("°", new[] { S(f, 2), S(f, 3), S(f, 4), S(f, 5), S(f, 6), S(f, 7), S(f, 8), S(f, 9), S(f, 10) });
                            if (PatientsOf(eid, em.id).Count == 0)
                            {
                                // Ptrans starts a new list at schlüssel 1, so schlüssel carries
                                // the place in the list here (1, 2, ...).
                                var list = IncidentPatients(eid);
                                for (int i = 0; i < list.Count; i++) list[i].schlüssel = i + 1;
                                o.Reply(15, "P°" + refused + "°" + J(list));
                                break;
                            }
                            var item = Items(eid).Find(x => x.id == em.id);
                            if (item == null || !HasDestination(item))
                            {
                                o.Reply(15, "Z°" + refused);
                                break;
                            }
                        }
                        SetStatus(em, st, T(f, 5), o);
                    }
                    break;

                case 16: // Eid, EMid, ZOtyp (0 station, 1 hospital, 2 text), ZOid or text: destination
                    {
                        int eid = I(f, 2), typ = I(f, 4, -1);
                        var item = Items(eid).Find(x => x.id == I(f, 3));
                        if (item == null) break;
                        int zo;
                        if ((typ == 0 || typ == 1) && int.TryParse(S(f, 5).Trim(), out zo))
                        {
                            item.ZOtyp = typ;
                            item.ZOid = zo;
                        }
                        else if (typ == 2)
                        {
                            item.ZOtyp = 2;
                            item.ZOtext = S(f, 5);
                        }
                        o.Incident(eid);
                    }
                    break;

                case 17: // Eid, patient fields from 3 on, unit ids (a~b or KEM) at 16: new patient in incident
                    {
                        var e = E(I(f, 2));
                        if (e == null) break;
                        var p = NewPatient(f);
                        L(p.id).Eid = e.id;
                        L(p.id).EMids = Ids(f, 16);
                        o.Incident(e.id);
                        o.List(9, 7);
                    }
                    break;

                case 18: // Pid, Eid or -1: patient for the edit dialog
                    {
                        var p = P(I(f, 2));
                        if (p != null) o.Reply(18, J(Out(p)));
                    }
                    break;

                case 19: // Pid, patient fields from 3 on: save patient
                    {
                        var p = P(I(f, 2));
                        if (p == null) break;
                        Fill(p, f);
                        o.List(9, 6);
                        if (L(p.id).Eid != 0) o.Incident(L(p.id).Eid);
                        if (L(p.id).EMids.Count > 0) o.List(7);
                    }
                    break;

                case 20: // (no fields) section chosen: the lists that depend on it again
                    o.Reply(6, Rec6());
                    o.Reply(7, Rec7());
                    break;

                case 28: // Eid, Pid, unit ids: units for a patient
                case 31: // Eid, Pid, unit ids: known patient into incident
                    {
                        var e = E(I(f, 2));
                        var p = P(I(f, 3));
                        if (e == null || p == null) break;
                        var l = L(p.id);
                        if (l.Eid != 0 && l.Eid != e.id) o.Incident(l.Eid);
                        l.Eid = e.id;
                        l.EMids = Ids(f, 4);
                        o.Incident(e.id);
                        o.List(7);
                    }
                    break;

                case 29: // EMid: incident of a unit
                    {
                        var e = IncidentOf(I(f, 2));
                        if (e != null) o.Reply(10, Rec10(e.id));
                    }
                    break;

                case 30: // EMid, status, Y M D h m s: status from the side panel
                    {
                        var em = EM(I(f, 2));
                        int st = I(f, 3, -1);
                        if (em != null && st >= 0) SetStatus(em, st, T(f, 4), o);
                    }
                    break;

                case 32: // MCid, patient fields from 3 on: new patient in station
                    {
                        var mc = MC(I(f, 2));
                        if (mc == null) break;
                        var p = NewPatient(f);
                        L(p.id).MCid = mc.id;
                        p.MCaktiv = true;
                        o.List(6, 9);
                    }
                    break;

                case 33: // MCid, Pid: known patient into station, or readmitted
                    {
                        var mc = MC(I(f, 2));
                        var p = P(I(f, 3));
                        if (mc == null || p == null) break;
                        L(p.id).MCid = mc.id;
                        p.MCaktiv = true;
                        // A finished transport no longer counts, so a new one can be asked for.
                        var t = transporte.Find(x => x.Tid == p.Tid);
                        if (t == null || t.status == 10) p.Tid = -1;
                        o.List(6);
                    }
                    break;

                case 34: // MCid, Pid: discharge
                    {
                        var p = P(I(f, 3));
                        if (p == null || L(p.id).MCid != I(f, 2)) break;
                        p.MCaktiv = false;
                        o.List(6, 9);
                    }
                    break;

                case 36: // HH, mm, ss, name, text: chat
                    {
                        var c = new ChatNachricht { Cid = origin, name = S(f, 5), text = S(f, 6) };
                        try { c.time = DateTime.Today.Add(new TimeSpan(I(f, 2), I(f, 3), I(f, 4))); }
                        catch { c.time = DateTime.Now; }
                        chat.Add(c);
                        o.ToAll(36, J(c));
                    }
                    break;

                case 38: // Y M D h m s, verfasser, ereignis, bemerkung: new log entry
                    ETB.Add(new ETBeintrag { id = Next(ETB.Select(x => x.id)), zeit = T(f, 2), verfasser = S(f, 8), ereignis = S(f, 9), bemerkung = S(f, 10) });
                    o.List(41);
                    break;

                case 39: // id, bemerkung: remark on a log entry
                    {
                        var entry = ETB.Find(x => x.id == I(f, 2));
                        if (entry == null) break;
                        entry.bemerkung = S(f, 3);
                        o.List(41);
                    }
                    break;

                case 53: // Pid: the request dialog opens
                case 69: // Pid: the transport info dialog opens
                    {
                        var p = P(I(f, 2));
                        if (p != null) o.Reply(code, J(Out(p)));
                    }
                    break;

                case 54: // typ, Pid, MCid, ZOid, Qualifikation, ZOinfo, SoSi, RTH, NAW, NEF, RTW, KTW, Taxi: transport request
                    RequestTransport(f, o);
                    break;

                case 55: // Eid, EMid, Pid: known patient to a unit (status prompt)
                    {
                        var e = E(I(f, 2));
                        var em = EM(I(f, 3));
                        var p = P(I(f, 4));
                        if (e == null || em == null || p == null) break;
                        var l = L(p.id);
                        if (l.Eid != e.id)
                        {
                            if (l.Eid != 0) o.Incident(l.Eid);
                            l.Eid = e.id;
                            l.EMids = new List<int>();
                        }
                        if (!l.EMids.Contains(em.id)) l.EMids.Add(em.id);
                        o.Incident(e.id);
                        o.List(7);
                    }
                    break;

                case 56: // Eid, patient fields from 3 on, EMid at 16: new patient to a unit (status prompt)
                    {
                        var e = E(I(f, 2));
                        if (e == null) break;
                        var p = NewPatient(f);
                        L(p.id).Eid = e.id;
                        if (EM(I(f, 16)) != null) L(p.id).EMids.Add(I(f, 16));
                        o.Incident(e.id);
                        o.List(9, 7);
                    }
                    break;

                case 57: // Tid: transport for the edit dialog
                    {
                        var t = transporte.Find(x => x.Tid == I(f, 2));
                        var p = t == null ? null : P(t.Pid);
                        if (p != null) o.Reply(57, J(t) + "°" + J(Out(p)));
                    }
                    break;

                case 58: // Tid, MCid, ZOid, RTHid .. KTWid, ZOinfo, SoSi, RTH .. KTW, Taxi: external transport saved
                    SaveExternalTransport(f, o);
                    break;

                case 60: // name, funkruf, kanal 1-4, leader, deputy, tel 1, tel 2: new section
                case 61: // id, then as 60: save section
                    {
                        int k = code == 60 ? 2 : 3;
                        var a = code == 60 ? new Einsatzabschnitt { id = Next(einsatzabschnitte.Select(x => x.id)) } : einsatzabschnitte.Find(x => x.id == I(f, 2));
                        if (a == null) break;
                        a.name = S(f, k); a.funkruf = S(f, k + 1);
                        a.funkkanal1 = S(f, k + 2); a.funkkanal2 = S(f, k + 3); a.funkkanal3 = S(f, k + 4); a.funkkanal4 = S(f, k + 5);
                        // k + 6 and k + 7 are the leader's and deputy's list indexes: Einsatzabschnitt has no field for them.
                        a.telefon1 = S(f, k + 8); a.telefon2 = S(f, k + 9);
                        if (code == 60) einsatzabschnitte.Add(a);
                        o.List(5);
                    }
                    break;

                case 62: // name, kanal 1, kanal 2, places red, yellow, green, qualification, section: new station
                case 63: // id, name, kanal 1, kanal 2, places red, yellow, green, qualification (-1 none): save station
                    {
                        int k = code == 62 ? 2 : 3;
                        var mc = code == 62 ? new MedicalCenter { id = Next(versorgung.Select(x => x.id)), abschnitt = I(f, 9) } : MC(I(f, 2));
                        if (mc == null) break;
                        mc.name = S(f, k); mc.funkkanal1 = S(f, k + 1); mc.funkkanal2 = S(f, k + 2);
                        mc.PLÄTZErot = I(f, k + 3, mc.PLÄTZErot); mc.PLÄTZEgelb = I(f, k + 4, mc.PLÄTZEgelb); mc.PLÄTZEgrün = I(f, k + 5, mc.PLÄTZEgrün);
                        if (I(f, k + 6, -1) >= 0) mc.qualifikation = I(f, k + 6);
                        if (code == 62) versorgung.Add(mc);
                        o.List(6, 5);
                    }
                    break;

                case 64: // funkruf, transport, typ, kanal 1, kanal 2, fms, issi, melder, qualification, section: new unit
                case 65: // id, then as 64 without the section: save unit
                    {
                        int k = code == 64 ? 2 : 3;
                        var em = code == 64 ? new Einsatzmittel { id = Next(einsatzmittel.Select(x => x.id)), abschnitt = I(f, 11), status = 2 } : EM(I(f, 2));
                        if (em == null) break;
                        em.funkruf = S(f, k); em.transport = B(f, k + 1, em.transport); em.typ = S(f, k + 2);
                        em.funkkanal1 = S(f, k + 3); em.funkkanal2 = S(f, k + 4); em.fms = S(f, k + 5); em.issi = S(f, k + 6); em.melder = S(f, k + 7);
                        if (I(f, k + 8, -1) >= 0) em.qualifikation = I(f, k + 8);
                        if (code == 64) einsatzmittel.Add(em);
                        o.List(7, 5);
                        var e = IncidentOf(em.id);
                        if (e != null) o.Incident(e.id);
                    }
                    break;

                case 66: // name, vorname, MED, FÜ, section, ZOtyp, ZOid, tel privat, mobil, dienst, info: new staff
                case 67: // the same, then the id: save staff
                    {
                        var pe = code == 66 ? new Personal { id = Next(personal.Select(x => x.id)) } : personal.Find(x => x.id == I(f, 13));
                        if (pe == null) break;
                        pe.name = S(f, 2); pe.vorname = S(f, 3); pe.MEDqualifikation = I(f, 4); pe.FÜqualifikation = I(f, 5);
                        pe.einsatzabschnitt = I(f, 6, -1); pe.ZOtyp = I(f, 7, -1); pe.ZOid = I(f, 8);
                        pe.TELprivat = S(f, 9); pe.TELmobil = S(f, 10); pe.TELdienst = S(f, 11); pe.info = S(f, 12);
                        if (code == 66) personal.Add(pe);
                        o.List(42, 5);
                    }
                    break;

                case 68: // Tid, start MC, destination MC or -1, destination text, informed, SoSi, n, n unit ids: internal transport
                    {
                        var t = transporte.Find(x => x.Tid == I(f, 2));
                        if (t == null) break;
                        t.MCid = I(f, 3, t.MCid); t.ZOid = I(f, 4, -1); t.ZOtext = S(f, 5); t.ZOinfo = B(f, 6); t.SoSi = B(f, 7);
                        var units = new List<Einsatzmittel>();
                        for (int i = 0; i < I(f, 8); i++)
                            if (EM(I(f, 9 + i)) != null) units.Add(EM(I(f, 9 + i)));
                        if (units.Count > 0 && t.status <= 1) InternalIncident(t, units, o);
                        o.List(40);
                    }
                    break;

                case 70: // Eid, status (4 arrived, 7 transport begins): internal transport step
                    {
                        var e = E(I(f, 2));
                        int st = I(f, 3, -1);
                        if (e == null || st < 0) break;
                        foreach (int id in e.einsatzmittel.ToList()) SetStatus(EM(id), st, DateTime.Now, o);
                        o.Incident(e.id);
                        var t = transporte.Find(x => x.Eid == e.id && x.typ == 2);
                        if (t != null && st == 7) FinishTransport(t, o);
                        o.List(40);
                    }
                    break;

                case 71: // Tid, status (3 handed over, 10 done): external transport step
                    {
                        var t = transporte.Find(x => x.Tid == I(f, 2));
                        int st = I(f, 3, -1);
                        if (t == null || st < 0) break;
                        if (st == 10) FinishTransport(t, o);
                        else t.status = st;
                        if (t.Eid != 0) o.Incident(t.Eid);
                        o.List(40);
                    }
                    break;

                case 72: // id, id of the section taking over: dissolve a section
                    {
                        var a = einsatzabschnitte.Find(x => x.id == I(f, 2));
                        var ziel = einsatzabschnitte.Find(x => x.id == I(f, 3));
                        if (a == null || ziel == null || a == ziel) break;
                        foreach (var em in einsatzmittel.Where(x => x.abschnitt == a.id)) em.abschnitt = ziel.id;
                        foreach (var mc in versorgung.Where(x => x.abschnitt == a.id)) mc.abschnitt = ziel.id;
                        foreach (var pe in personal.Where(x => x.einsatzabschnitt == a.id)) pe.einsatzabschnitt = ziel.id;
                        einsatzabschnitte.Remove(a);
                        o.List(5, 6, 7, 42);
                    }
                    break;

                case 73: // MCid: station out of service (section -1)
                    {
                        var mc = MC(I(f, 2));
                        if (mc == null) break;
                        mc.abschnitt = -1;
                        o.List(5, 6);
                    }
                    break;

                case 74: // EMid: unit out of service (section -1)
                    {
                        var em = EM(I(f, 2));
                        if (em == null) break;
                        em.abschnitt = -1;
                        o.List(5, 7);
                    }
                    break;

                default:
                    Console.Error.WriteLine("unknown message code: " + string.Join("°", f));
                    break;
            }
        }

        /// <summary>Patient fields from index 3 on, as 17, 19, 32 and 56 write them.</summary>
        static void Fill(Patient p, string[] f)
        {
            p.name = S(f, 3); p.vorname = S(f, 4);
            try { p.geburtsdatum = new DateTime(I(f, 5), I(f, 6), I(f, 7)); }
            catch { p.geburtsdatum = new DateTime(1, 1, 1); }
            p.geschlecht = S(f, 8); p.straße = S(f, 9); p.postleitzahl = S(f, 10); p.ort = S(f, 11); p.telefon = S(f, 12);
            p.einstufung = I(f, 13, p.einstufung); p.schlüssel = I(f, 14); p.info = S(f, 15);
        }

        Patient NewPatient(string[] f)
        {
            var p = new Patient(Next(patienten.Select(x => x.id)));
            Fill(p, f);
            patienten.Add(p);
            L(p.id);
            return p;
        }

        /// <summary>A unit into an incident: status 3 there; out of the incident it was in.</summary>
        void Assign(Einsatz e, Einsatzmittel em, DateTime time, Outbox o)
        {
            var old = IncidentOf(em.id);
            if (old != null && old != e)
            {
                old.einsatzmittel.Remove(em.id);
                var oldItem = Items(old.id).Find(x => x.id == em.id);
                if (oldItem != null) { oldItem.status = 11; oldItem.statuszeit = time; }
                o.Incident(old.id);
            }
            if (!e.einsatzmittel.Contains(em.id)) e.einsatzmittel.Add(em.id);
            var item = Items(e.id).Find(x => x.id == em.id);
            if (item == null)
            {
                // ZOtyp 2 with "k.A." is what the client reads as no destination.
                item = new lbxItemEinsatzmittel { id = em.id, ZOtyp = 2, ZOtext = "k.A." };
                Items(e.id).Add(item);
            }
            item.status = 3;
            item.statuszeit = time;
            em.status = 3;
            o.Incident(e.id);
            o.List(7);
            AutoETB(em.funkruf + " zu Einsatz " + e.id + " alarmiert", o);
        }

        /// <summary>A unit's status. 1, 2 and 6 take it out of its incident (row status 12).</summary>
        void SetStatus(Einsatzmittel em, int st, DateTime time, Outbox o)
        {
            em.status = st;
            var e = IncidentOf(em.id);
            if (e != null)
            {
                var item = Items(e.id).Find(x => x.id == em.id);
                if (st == 1 || st == 2 || st == 6)
                {
                    e.einsatzmittel.Remove(em.id);
                    if (item != null) item.status = 12;
                }
                else if (item != null) item.status = st;
                if (item != null) item.statuszeit = time;
                o.Incident(e.id);
            }
            o.List(7);
            if (st == 0) AutoETB("NOTRUF von " + em.funkruf, o);
        }

        static bool HasDestination(lbxItemEinsatzmittel item)
        {
            if (item.ZOtyp == 0 || item.ZOtyp == 1) return item.ZOid > 0;
            return item.ZOtyp == 2 && item.ZOtext.Trim() != "" && item.ZOtext != "k.A.";
        }

        /// <summary>54: typ, Pid, MCid, ZOid (-1 none), Qualifikation, ZOinfo, SoSi, RTH, NAW, NEF, RTW, KTW, Taxi.</summary>
        void RequestTransport(string[] f, Outbox o)
        {
            var p = P(I(f, 3));
            if (p == null) return;
            var t = new Transport
            {
                Tid = Next(transporte.Select(x => x.Tid)), typ = I(f, 2, 1), Pid = p.id, status = 1, MCid = I(f, 4), ZOid = I(f, 5, -1),
                Qualifikation = I(f, 6), ZOinfo = B(f, 7), SoSi = B(f, 8),
                RTH = B(f, 9), NAW = B(f, 10), NEF = B(f, 11), RTW = B(f, 12), KTW = B(f, 13), Taxi = B(f, 14)
            };
            transporte.Add(t);
            p.Tid = t.Tid;
            o.List(40, 6);
            AutoETB((t.typ == 2 ? "Interner" : "Externer") + " Transport " + t.Tid + " für Patient " + p.id + " angefordert", o);
        }

        /// <summary>58: Tid, MCid, ZOid, RTHid, NAWid, NEFid, RTWid, KTWid, ZOinfo, SoSi, RTH, NAW, NEF, RTW, KTW, Taxi.
        /// Requested (1) becomes ordered (2) once a vehicle (or a taxi) is given.</summary>
        void SaveExternalTransport(string[] f, Outbox o)
        {
            var t = transporte.Find(x => x.Tid == I(f, 2));
            if (t == null) return;
            t.MCid = I(f, 3, t.MCid); t.ZOid = I(f, 4, t.ZOid);
            t.RTHid = I(f, 5); t.NAWid = I(f, 6); t.NEFid = I(f, 7); t.RTWid = I(f, 8); t.KTWid = I(f, 9);
            t.ZOinfo = B(f, 10); t.SoSi = B(f, 11);
            t.RTH = B(f, 12); t.NAW = B(f, 13); t.NEF = B(f, 14); t.RTW = B(f, 15); t.KTW = B(f, 16); t.Taxi = B(f, 17);
            if (t.status == 1 && (t.RTHid != 0 || t.NAWid != 0 || t.NEFid != 0 || t.RTWid != 0 || t.KTWid != 0 || t.Taxi))
            {
                t.status = 2;
                AutoETB("Transport " + t.Tid + " bestellt", o);
            }
            o.List(40);
        }

        /// <summary>An internal transport becomes an incident with the chosen units, which go
        /// to the destination station with the patient.</summary>
        void InternalIncident(Transport t, List<Einsatzmittel> units, Outbox o)
        {
            var start = MC(t.MCid);
            var p = P(t.Pid);
            var ziel = MC(t.ZOid);
            var e = new Einsatz
            {
                id = Next(einsätze.Select(x => x.id)), objekt = "Interner Transport " + t.Tid, ort = VOrt, aktiv = true, time = DateTime.Now,
                meldender = start != null ? start.name : "", xPos = start != null ? start.xPos : 0, yPos = start != null ? start.yPos : 0,
                info = (p != null ? p.name + ", " + p.vorname + ": " : "") + (start != null ? start.name : "?") + " nach " + (ziel != null ? ziel.name : t.ZOtext)
            };
            einsätze.Add(e);
            t.Eid = e.id;
            t.status = 2;
            foreach (var em in units)
            {
                Assign(e, em, e.time, o);
                var item = Items(e.id).Find(x => x.id == em.id);
                if (ziel != null) { item.ZOtyp = 0; item.ZOid = ziel.id; }
                else { item.ZOtyp = 2; item.ZOtext = t.ZOtext; }
            }
            if (p != null)
            {
                var l = L(p.id);
                if (l.Eid != 0) o.Incident(l.Eid);
                l.Eid = e.id;
                l.EMids = units.Select(x => x.id).ToList();
            }
            o.Incident(e.id);
            o.List(8, 7);
            AutoETB("Einsatz " + e.id + " für internen Transport " + t.Tid + " angelegt", o);
        }

        /// <summary>Transport done (external: 10 via 71; internal: transport begins via 70):
        /// the patient has left the station.</summary>
        void FinishTransport(Transport t, Outbox o)
        {
            t.status = 10;
            var p = P(t.Pid);
            if (p != null && p.MCaktiv)
            {
                p.MCaktiv = false;
                o.List(6, 9);
            }
            AutoETB("Transport " + t.Tid + " abgeschlossen", o);
        }

        void AutoETB(string text, Outbox o)
        {
            ETB.Add(new ETBeintrag { id = Next(ETB.Select(x => x.id)), zeit = DateTime.Now, autoeintrag = true, verfasser = "Server", ereignis = text });
            o.List(41);
        }

        // ---------------------------------------------------------------- what is sent
        string UnitNames(Patient p, string sep)
        {
            return string.Concat(L(p.id).EMids.Select(EM).Where(x => x != null).Select(x => x.funkruf + sep));
        }

        /// <summary>The patient as the dialogs get it: betreuerText = the units caring for it.</summary>
        Patient Out(Patient p)
        {
            string units = UnitNames(p, ", ");
            p.betreuerText = units.Length > 0 ? units.Substring(0, units.Length - 2) : "";
            return p;
        }

        OverviewPatient Overview(Patient p)
        {
            return new OverviewPatient { id = p.id, triage = p.einstufung, schlüssel = p.schlüssel, name = p.name + ", " + p.vorname, gebdat = p.geburtsdatum.ToString("dd.MM.yyyy") };
        }

        List<lbxItemPatient> IncidentPatients(int eid)
        {
            return patienten.Where(p => L(p.id).Eid == eid)
                .Select(p => new lbxItemPatient { id = p.id, schlüssel = p.schlüssel, name = p.name, vorname = p.vorname, versorger = UnitNames(p, "\n") })
                .ToList();
        }

        internal string Rec2() { return J(diagnose); }
        internal string Rec3() { return J(krankenhäuser); }
        internal string Rec4() { return J(rettungsmittel); }
        internal string Rec5() { return J(einsatzabschnitte); }

        /// <summary>List&lt;MedicalCenter&gt; ° List&lt;MCOverview&gt;, same ids in the same order.</summary>
        internal string Rec6()
        {
            var overview = new List<MCOverview>();
            foreach (var mc in versorgung)
            {
                mc.patient = patienten.Where(p => L(p.id).MCid == mc.id).Select(Out).ToList();
                var active = mc.patient.Where(p => p.MCaktiv).ToList();
                int places = mc.PLÄTZErot + mc.PLÄTZEgelb + mc.PLÄTZEgrün;
                overview.Add(new MCOverview
                {
                    id = mc.id, name = mc.name, betten = places,
                    // the places by triage: the side panel draws one line per place of each colour
                    Brot = mc.PLÄTZErot, Bgelb = mc.PLÄTZEgelb, Bgrün = mc.PLÄTZEgrün,
                    // 1 under half full, 2 up to full, 3 full
                    status = active.Count * 2 < places ? 1 : active.Count < places ? 2 : 3,
                    patient = active.Select(Overview).ToList()
                });
            }
            return J(versorgung) + "°" + J(overview);
        }

        /// <summary>The units, each with the patients it cares for in its current incident.</summary>
        internal string Rec7()
        {
            foreach (var em in einsatzmittel)
            {
                var e = IncidentOf(em.id);
                em.patient = e == null ? new List<OverviewPatient>() : PatientsOf(e.id, em.id).Select(Overview).ToList();
            }
            return J(einsatzmittel);
        }

        internal string Rec8() { return J(einsätze); }
        internal string Rec9() { return J(patienten.Select(Overview).ToList()); }

        /// <summary>Einsatz ° List&lt;lbxItemEinsatzmittel&gt; ° List&lt;lbxItemPatient&gt;.</summary>
        internal string Rec10(int eid)
        {
            var items = Items(eid);
            foreach (var item in items)
            {
                var em = EM(item.id);
                if (em == null) continue;
                item.name = em.funkruf;
                item.funkruf = em.typ;
                // The leader: the staff member on the unit with the highest command rank
                // (1 highest, 0 none), and that rank.
                var leader = personal.Where(x => x.ZOtyp == 1 && x.ZOid == em.id)
                    .OrderBy(x => x.FÜqualifikation == 0 ? int.MaxValue : x.FÜqualifikation).FirstOrDefault();
                item.FÜname = leader != null ? leader.name + ", " + leader.vorname : "";
                item.FÜqualifikation = leader != null ? leader.FÜqualifikation : 0;
            }
            return J(E(eid)) + "°" + J(items) + "°" + J(IncidentPatients(eid));
        }

        internal string Rec40() { return J(transporte); }
        internal string Rec41() { return J(ETB); }
        internal string Rec42() { return J(personal); }

        /// <summary>The records for the lists in o, in the order the client needs them.</summary>
        internal List<string> Broadcasts(Outbox o)
        {
            var r = new List<string>();
            foreach (int code in new[] { 6, 7, 9, 8 })
                if (o.lists.Contains(code)) r.Add(code + "°" + List(code));
            foreach (int eid in o.incidents)
                if (E(eid) != null) r.Add("10°" + Rec10(eid));
            // 5 last: its last section rebuilds the Kräftemanagement trees from the lists before it.
            foreach (int code in new[] { 40, 41, 42, 5 })
                if (o.lists.Contains(code)) r.Add(code + "°" + List(code));
            r.AddRange(o.toAll);
            return r;
        }

        internal string List(int code)
        {
            switch (code)
            {
                case 2: return Rec2();
                case 3: return Rec3();
                case 4: return Rec4();
                case 5: return Rec5();
                case 6: return Rec6();
                case 7: return Rec7();
                case 8: return Rec8();
                case 9: return Rec9();
                case 40: return Rec40();
                case 41: return Rec41();
                case 42: return Rec42();
            }
            throw new ArgumentException("no list record " + code);
        }
    }

    /// <summary>What one client message changed: records for the origin, and what to send to all.</summary>
    class Outbox
    {
        public readonly List<string> toOrigin = new List<string>();
        public readonly HashSet<int> lists = new HashSet<int>();
        public readonly List<int> incidents = new List<int>();
        public readonly List<string> toAll = new List<string>();

        public void Reply(int code, string payload) { toOrigin.Add(code + "°" + payload); }
        public void ToAll(int code, string payload) { toAll.Add(code + "°" + payload); }
        public void List(params int[] codes) { foreach (int c in codes) lists.Add(c); }
        /// <summary>The incident last named goes last, so the origin ends up showing it.</summary>
        public void Incident(int eid) { incidents.Remove(eid); incidents.Add(eid); }
    }
}
