/*
 * Connects the main window to the server over TCP, sends messages as fixed-length frames and
 * applies the frames the server sends to the shared data and the display. Verbinden opens the
 * connection and starts a background thread that runs Empfangen. That thread reads whole frames,
 * splits each into fields at '°' and hands them to Verarbeiten on the UI thread through Invoke.
 * Frames are exactly as long as the ObroTiaKrypto resource in both directions, and pass through
 * krypto() on the way out and on the way in. tcpClient and stream are static, so one connection
 * serves the whole process; Trennen closes it and clears tcpClient so that the receiving thread
 * treats the resulting failure as a normal end.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace ObroTia
{
    public partial class MainForm : Form
    {
        /// <summary>Der Port des Servers; der Ersatzserver in stubs/Server nutzt denselben.</summary>
        public const int tcpIPport = 47110;

        /// <summary>
        /// Static and shared with sendstring; it is null before Verbinden and after Trennen, and
        /// the exception filter in Empfangen checks exactly that.
        /// </summary>
        private static TcpClient tcpClient;
        private static NetworkStream stream;

        /// <summary>
        /// Returns false only when connecting fails with a SocketException. The receiving thread is
        /// started only after the stream exists, so Empfangen never reads from a null stream on its
        /// first pass.
        /// </summary>
        private bool Verbinden(string server)
        {
            try
            {
                tcpClient = new TcpClient(server, tcpIPport);
                stream = tcpClient.GetStream();
            }
            catch (SocketException)
            {
                return false;
            }
            Thread empfang = new Thread(Empfangen);
            // A background thread does not keep the process alive after the main window closes.
            empfang.IsBackground = true;
            empfang.Start();
            return true;
        }

        private void Trennen()
        {
            // Closing makes a Read blocked in Empfangen fail; because tcpClient is null right
            // after, the filter there swallows that failure.
            if (tcpClient != null) tcpClient.Close();
            tcpClient = null;
        }

        /// <summary>
        /// Schickt eine Nachricht als ein Rahmen in der Länge des Schlüssels: der Text, dann
        /// NUL-Bytes, alles durch krypto().
        /// </summary>
        public static void sendstring(string s)
        {
            // The frame is zero-filled and at most n - 1 text bytes are copied, so the last byte
            // is always NUL and longer text is cut off. With an 8-byte key, "abcdefghij" would go
            // out as "abcdefg" plus one NUL.
            int n = Properties.Resources.ObroTiaKrypto.Length;
            byte[] rahmen = new byte[n];
            byte[] text = Encoding.Default.GetBytes(s);
            Array.Copy(text, rahmen, Math.Min(text.Length, n - 1));
            // The mutex keeps frames written from different threads from interleaving on the
            // stream, and the finally releases it even when Write throws.
            StreamMutex.WaitOne();
            try
            {
                stream.Write(krypto(rahmen), 0, n);
            }
            finally
            {
                StreamMutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// Ein Freitext für eine Nachricht, ohne die Zeichen, die Nachrichten gliedern (° ^ * ~):
        /// die KeyPress-Filter halten sie beim Tippen ab, eingefügter Text kommt an ihnen vorbei.
        /// </summary>
        public static string ohneTrenner(string text)
        {
            // Each of the four separators is removed wherever it appears; for example "a°b*c"
            // becomes "abc".
            foreach (char c in "°^*~") text = text.Replace(c.ToString(), "");
            return text;
        }

        /// <summary>Liest die Rahmen des Servers, bis die Verbindung endet.</summary>
        private void Empfangen()
        {
            int n = Properties.Resources.ObroTiaKrypto.Length;
            byte[] rahmen = new byte[n];
            try
            {
                while (true)
                {
                    // Read may return fewer bytes than asked, so this loop repeats until exactly
                    // one frame of n bytes is in the buffer. A return of 0 means the server closed
                    // the connection, and the thread then ends.
                    for (int gelesen = 0; gelesen < n; )
                    {
                        int r = stream.Read(rahmen, gelesen, n - gelesen);
                        if (r == 0) return;
                        gelesen += r;
                    }
                    string nachricht = bytetostring(krypto(rahmen));
                    // Invoke waits until the UI thread has applied the frame, so frames are
                    // handled in the order received. An exception thrown in Verarbeiten comes back
                    // here through Invoke and leaves the thread unless the connection is being
                    // closed.
                    Invoke(new MethodInvoker(() => Verarbeiten(nachricht.Split('°'))));
                }
            }
            catch (Exception) when (tcpClient == null || IsDisposed)
            {
                // Verbindung beim Beenden geschlossen
            }
        }

        /// <summary>
        /// Thin wrapper so that each case only names the target type of its JSON field.
        /// </summary>
        private static T Lesen<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>Ein Datensatz des Servers: Herkunft°Code°Nutzdaten (shared PROTOCOL.md).</summary>
        private void Verarbeiten(string[] f)
        {
            // f[0] is the connection id of the client that caused the message and f[1] is the
            // message code. A code with no case is ignored, while a missing field or a non-numeric
            // f[0] throws.
            int herkunft = Convert.ToInt32(f[0]);
            switch (f[1])
            {
                case "1":
                    tcpIPconnectionID = Convert.ToInt32(f[2]);
                    SANobjects.VVeranstaltung = f[3];
                    SANobjects.VObjekt = f[4];
                    SANobjects.VOrt = f[5];
                    SSupdate();
                    break;
                case "2":
                    SANobjects.diagnose = Lesen<List<Diagnoseschlüssel>>(f[2]);
                    break;
                case "3":
                    SANobjects.krankenhäuser = Lesen<List<Krankenhaus>>(f[2]);
                    break;
                case "4":
                    SANobjects.rettungsmittel = Lesen<List<Einsatzmittel>>(f[2]);
                    break;
                case "5":
                    // Der erste Abschnitt beginnt die Liste neu, der letzte baut den Baum des Kräftemanagements neu auf.
                    List<Einsatzabschnitt> abschnitte = Lesen<List<Einsatzabschnitt>>(f[2]);
                    // Each section is passed with its position. A single section gets 4; otherwise
                    // the first gets 1, the last gets 3 and any in between get 2, so three
                    // sections give 1, 2, 3. An empty list never calls EAsync.
                    for (int i = 0; i < abschnitte.Count; i++)
                        EAsync(abschnitte[i], abschnitte.Count == 1 ? 4 : i == 0 ? 1 : i == abschnitte.Count - 1 ? 3 : 2);
                    break;
                case "6":
                    SANobjects.versorgung = Lesen<List<MedicalCenter>>(f[2]);
                    SANobjects.MCOverview = Lesen<List<MCOverview>>(f[3]);
                    for (int i = 0; i < SANobjects.MCOverview.Count; i++)
                    {
                        // The overview list is paired with versorgung by index, so both must
                        // arrive in the same order and versorgung must be at least as long. An
                        // entry is shown when it belongs to a section (abschnitt not -1) and
                        // either no section filter is set (EAid -1) or the section matches.
                        SANobjects.MCOverview[i].shown = SANobjects.versorgung[i].abschnitt != -1 && (EAid == -1 || SANobjects.versorgung[i].abschnitt == EAid);
                        // Expanded state is kept in MCExtended by id, so it survives the lists
                        // being replaced.
                        SANobjects.MCOverview[i].extended = SANobjects.MCExtended.Contains(SANobjects.MCOverview[i].id);
                    }
                    MedicalCenterUpdate();
                    // Restores the selection by id; if that center is gone, Find yields null and
                    // nothing is selected.
                    M_lbxMC.SelectedItem = SANobjects.versorgung.Find(x => x.id == selectedMCid);
                    TeamsMCUpdate();
                    MedicalcenterMarkerUpdate();
                    break;
                case "7":
                    SANobjects.einsatzmittel = Lesen<List<Einsatzmittel>>(f[2]);
                    foreach (Einsatzmittel em in SANobjects.einsatzmittel)
                    {
                        // Same visibility rule as for medical centers, with TeamExtended
                        // remembering which teams are expanded.
                        em.shown = em.abschnitt != -1 && (EAid == -1 || em.abschnitt == EAid);
                        em.extended = SANobjects.TeamExtended.Contains(em.id);
                    }
                    TeamsMCUpdate();
                    EinsatzmittelMarkerUpdate();
                    break;
                case "8":
                    SANobjects.EinsatzOverview = Lesen<List<Einsatz>>(f[2]);
                    EinsatzListUpdate();
                    EinsatzMarkerUpdate();
                    break;
                case "9":
                    SANobjects.PatOverview = Lesen<List<OverviewPatient>>(f[2]);
                    PatientenUpdate();
                    break;
                case "10":
                    Einsatz e = Lesen<Einsatz>(f[2]);
                    // The full mission is applied only when this client caused the message (the
                    // origin equals its own connection id) or when Eupdatecheck accepts the
                    // mission id; otherwise the frame is dropped.
                    if (herkunft == tcpIPconnectionID || Eupdatecheck(e.id))
                    {
                        List<lbxItemEinsatzmittel> ems = Lesen<List<lbxItemEinsatzmittel>>(f[3]);
                        einsatz = e;
                        // The mission's vehicle ids are taken from the item list in f[3],
                        // replacing whatever the mission JSON carried.
                        einsatz.einsatzmittel = ems.ConvertAll(x => x.id);
                        lEid = e.id;
                        EinsatzTextAkt();
                        ems.ForEach(addEM);
                        Lesen<List<lbxItemPatient>>(f[4]).ForEach(addPAT);
                    }
                    break;
                case "11":
                    addEid(f[2]);
                    break;
                case "15":
                    // Fields 6 to 11 are year, month, day, hour, minute and second; an impossible
                    // date makes the constructor throw.
                    DateTime zeit = new DateTime(Convert.ToInt32(f[6]), Convert.ToInt32(f[7]), Convert.ToInt32(f[8]), Convert.ToInt32(f[9]), Convert.ToInt32(f[10]), Convert.ToInt32(f[11]));
                    // "P" selects the missing-patient path, which also reloads dataPatient from
                    // f[12]. Any other value goes to the missing-destination path.
                    if (f[2] == "P")
                    {
                        dataPatient.Clear();
                        Lesen<List<lbxItemPatient>>(f[12]).ForEach(Ptrans);
                        fehlendePatienten(Convert.ToInt32(f[3]), Convert.ToInt32(f[4]), zeit, Convert.ToInt32(f[5]));
                    }
                    else
                        fehlenderZielort(Convert.ToInt32(f[3]), Convert.ToInt32(f[4]), zeit, Convert.ToInt32(f[5]));
                    break;
                case "18":
                    PatEditLoad(Lesen<Patient>(f[2]));
                    break;
                case "36":
                    ChatNachricht c = Lesen<ChatNachricht>(f[2]);
                    SANobjects.Chat.Add(c);
                    // Every message is stored, but a live notice appears only when the chat window
                    // is shown and the message came from another connection.
                    if (chat.shown && c.Cid != tcpIPconnectionID) chat.newMessage(c.time, c.name, c.text);
                    break;
                case "40":
                    SANobjects.transport = Lesen<List<Transport>>(f[2]);
                    TransportUpdate();
                    break;
                case "41":
                    SANobjects.ETB = Lesen<List<ETBeintrag>>(f[2]);
                    ETBupdate();
                    break;
                case "42":
                    // Cleared here, unlike the lists that are replaced whole, before each received
                    // person is passed to PersonalListe.
                    SANobjects.einsatzkräfte.Clear();
                    Lesen<List<Personal>>(f[2]).ForEach(PersonalListe);
                    break;
                case "53":
                    newTransport(Lesen<Patient>(f[2]));
                    break;
                case "57":
                    Transport t = Lesen<Transport>(f[2]);
                    // typ 1 opens the external editor; every other value, including 2, opens the
                    // internal one.
                    if (t.typ == 1) extTransportEdit(t, Lesen<Patient>(f[3]));
                    else intTransportEdit(t, Lesen<Patient>(f[3]));
                    break;
                case "69":
                    infoTransport(Lesen<Patient>(f[2]));
                    break;
            }
        }
    }
}
