/*
 * Holds the client's copy of everything the server sends. The data sits in static fields that
 * MainForm.Verarbeiten replaces whole when a message arrives, and in data classes that those
 * messages are deserialized into with Json.NET. The classes use plain public fields, so Json.NET
 * fills them directly and leaves fields missing from the JSON at their initial values, such as
 * empty strings or Tid = -1. Some fields are not server data: shown and extended are computed on
 * the client after each update, and TeamExtended and MCExtended remember expanded entries by id
 * across replacements. The ToString overrides supply the text that list boxes display.
 */
using System;
using System.Collections.Generic;

namespace ObroTia
{
    /// <summary>
    /// Alles, was der Server dem Client schickt: die Stammdaten der Veranstaltung und die Listen
    /// für die Anzeige. Die Listen werden im UI-Thread ersetzt.
    /// </summary>
    public static class SANobjects
    {
        /// <summary>
        /// Shown in window titles and version labels, for example in Patientenliste.
        /// </summary>
        public static string Version = "2.1.1";
        public static string Name = "";
        /// <summary>
        /// These three are set from fields 3 to 5 of message code 1.
        /// </summary>
        public static string VVeranstaltung = "";
        public static string VObjekt = "";
        public static string VOrt = "";

        /// <summary>
        /// Replaced by message code 7; each entry's shown and extended are then set on the client.
        /// </summary>
        public static List<Einsatzmittel> einsatzmittel = new List<Einsatzmittel>();
        /// <summary>
        /// Replaced together with versorgung by message code 6 and matched to it by position, not
        /// by id.
        /// </summary>
        public static List<MCOverview> MCOverview = new List<MCOverview>();
        public static List<MedicalCenter> versorgung = new List<MedicalCenter>();
        public static List<Krankenhaus> krankenhäuser = new List<Krankenhaus>();
        /// <summary>
        /// Filled by message code 4 using the same class as einsatzmittel.
        /// </summary>
        public static List<Einsatzmittel> rettungsmittel = new List<Einsatzmittel>();
        public static List<Diagnoseschlüssel> diagnose = new List<Diagnoseschlüssel>();
        public static List<Transport> transport = new List<Transport>();
        public static List<OverviewPatient> PatOverview = new List<OverviewPatient>();
        public static List<Einsatz> EinsatzOverview = new List<Einsatz>();
        public static List<Einsatzabschnitt> KMeinsatzabschnitte = new List<Einsatzabschnitt>();
        public static List<Personal> einsatzkräfte = new List<Personal>();
        public static List<ETBeintrag> ETB = new List<ETBeintrag>();
        /// <summary>
        /// Unlike the other lists, this one is never replaced; messages with code 36 append to it
        /// one at a time.
        /// </summary>
        public static List<ChatNachricht> Chat = new List<ChatNachricht>();

        /// <summary>Ids der aufgeklappten Einsatzmittel und Versorgungsstellen im Seitenpanel.</summary>
        public static List<int> TeamExtended = new List<int>();
        /// <summary>
        /// Read whenever MCOverview is rebuilt, and compared against the MCOverview ids.
        /// </summary>
        public static List<int> MCExtended = new List<int>();
    }

    /// <summary>Ein Einsatzmittel (Team, Fahrzeug); rettungsmittel nutzt dieselbe Klasse.</summary>
    public class Einsatzmittel
    {
        /// <summary>
        /// abschnitt -1 means the team belongs to no section, and such a team is never shown.
        /// </summary>
        public int id, status, abschnitt, qualifikation;
        public string funkruf = "", typ = "", funkkanal1 = "", funkkanal2 = "", fms = "", issi = "", melder = "";
        /// <summary>
        /// shown and extended are set by the client after each update, not taken from the server.
        /// </summary>
        public bool shown, extended, transport;
        public double xPos, yPos;
        public List<OverviewPatient> patient = new List<OverviewPatient>();

        /// <summary>
        /// List boxes show the team by its radio call name.
        /// </summary>
        public override string ToString() { return funkruf; }
    }

    public class MCOverview
    {
        public int id, status, betten, Brot, Bgelb, Bgrün;
        public string name = "";
        public bool shown, extended;
        public List<OverviewPatient> patient = new List<OverviewPatient>();

        public override string ToString() { return name; }
    }

    public class MedicalCenter
    {
        /// <summary>
        /// abschnitt -1 hides the matching MCOverview entry, in the same way as for teams.
        /// </summary>
        public int id, abschnitt, qualifikation, PLÄTZErot, PLÄTZEgelb, PLÄTZEgrün;
        public string name = "", funkkanal1 = "", funkkanal2 = "";
        public double xPos, yPos;
        public List<Patient> patient = new List<Patient>();

        public override string ToString() { return name; }
    }

    public class Krankenhaus
    {
        public int id;
        public string name = "";

        public override string ToString() { return name; }
    }

    public class Diagnoseschlüssel
    {
        public int id;
        public string diagnose = "";

        /// <summary>
        /// Because this is the only constructor, Json.NET creates the object through it and matches
        /// the parameters to the JSON properties id and diagnose by name.
        /// </summary>
        public Diagnoseschlüssel(int id, string diagnose)
        {
            this.id = id;
            this.diagnose = diagnose;
        }

        /// <summary>
        /// Id 0 shows as an empty line; otherwise, for example, id 12 with diagnose "Fraktur" shows
        /// "12 - Fraktur".
        /// </summary>
        public override string ToString() { return id == 0 ? "" : id + " - " + diagnose; }
    }

    public class OverviewPatient
    {
        public int id, triage, schlüssel;
        /// <summary>"Name, Vorname"</summary>
        public string name = "";
        public string gebdat = "";

        public override string ToString() { return name; }
    }

    public class Patient
    {
        /// <summary>einstufung: Triage, 1 = rot, 2 = gelb, 3 = grün; Tid -1: kein Transport.</summary>
        public int id, einstufung, schlüssel, Tid = -1;
        public string name = "", vorname = "", geschlecht = "", straße = "", postleitzahl = "", ort = "", telefon = "", betreuerText = "", info = "";
        public DateTime geburtsdatum;
        public bool MCaktiv;

        public Patient() { }
        public Patient(int id) { this.id = id; }

        public override string ToString() { return name + ", " + vorname; }
    }

    public class Einsatz
    {
        public int id;
        public string objekt = "", straße = "", postleitzahl = "", ort = "", meldender = "", info = "";
        public bool aktiv;
        public double xPos, yPos;
        public DateTime time;
        /// <summary>
        /// For missions loaded through message code 10, this list is overwritten with the ids from
        /// the accompanying item list.
        /// </summary>
        public List<int> einsatzmittel = new List<int>();
    }

    public class Einsatzabschnitt
    {
        public int id;
        public string name = "", funkruf = "", funkkanal1 = "", funkkanal2 = "", funkkanal3 = "", funkkanal4 = "", telefon1 = "", telefon2 = "";

        public Einsatzabschnitt() { }
        public Einsatzabschnitt(int id, string name)
        {
            this.id = id;
            this.name = name;
        }

        public override string ToString() { return name; }
    }

    public class Personal
    {
        /// <summary>einsatzabschnitt -1: außer Dienst.</summary>
        public int id, einsatzabschnitt, MEDqualifikation, FÜqualifikation, ZOtyp, ZOid;
        public string name = "", vorname = "", TELprivat = "", TELmobil = "", TELdienst = "", info = "";

        public override string ToString() { return name + ", " + vorname; }
    }

    public class Transport
    {
        /// <summary>typ 1 extern, 2 intern.</summary>
        public int Tid, Pid, Eid, typ, status, Qualifikation, MCid, ZOid, RTHid, NAWid, NEFid, RTWid, KTWid;
        public string ZOtext = "";
        public bool ZOinfo, SoSi, RTH, NAW, NEF, RTW, KTW, Taxi;
    }

    /// <summary>Eine Zeile der Einsatzmittelliste eines Einsatzes.</summary>
    public class lbxItemEinsatzmittel
    {
        /// <summary>ZOtyp: 0 Versorgungsstelle, 1 Krankenhaus, 2 Freitext.</summary>
        public int id, status, FÜqualifikation, ZOtyp, ZOid;
        public string name = "", funkruf = "", FÜname = "", ZOtext = "";
        public DateTime statuszeit;

        /// <summary>
        /// An item with id 0 and no radio call name shows as an empty line; otherwise it shows the
        /// name followed by the radio call name in brackets.
        /// </summary>
        public override string ToString() { return id == 0 && funkruf == "" ? "" : name + " [" + funkruf + "]"; }
    }

    /// <summary>Eine Zeile der Patientenliste eines Einsatzes.</summary>
    public class lbxItemPatient
    {
        public int id, schlüssel;
        /// <summary>versorger: die Namen der Einsatzmittel, einer je Zeile.</summary>
        public string name = "", vorname = "", versorger = "";

        public override string ToString() { return name + ", " + vorname; }
    }

    public class ETBeintrag
    {
        public int id;
        public DateTime zeit;
        public bool autoeintrag;
        public string verfasser = "", ereignis = "", bemerkung = "";
    }

    public class ChatNachricht
    {
        public int Cid;
        public DateTime time;
        public string name = "", text = "";
    }

    /// <summary>Was ein Knoten im Baum des Kräftemanagements darstellt.</summary>
    public class treeValues
    {
        public int type, id;

        public treeValues(int type, int id)
        {
            this.type = type;
            this.id = id;
        }
    }

    /// <summary>Tag eines Kartenmarkers: 0 Arbeitsmarker, 2 Einsatz, 3 Einsatzmittel, 4 Versorgungsstelle.</summary>
    public class Marker
    {
        public int type, id;

        public Marker(int type, int id)
        {
            this.type = type;
            this.id = id;
        }
    }
}
