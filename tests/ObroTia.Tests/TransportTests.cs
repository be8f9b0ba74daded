/*
 * Tests transport requests from a station and how they move through their states. Some tests drive
 * the dialogs: Transportanforderung, the list Transportbearbeitung, the editors Transport_ext and
 * Transport_int, and Transportinfo. Others send records straight through MainForm.sendstring under
 * this client's own connection id. Helpers create the data: a station patient through record 32, a
 * unit through 64, a request through 54. ServerTransport waits until both the server and the
 * client hold the transport. Results are read from the server with app.Lese and from the transport
 * list's row through Row.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ObroTia.Server;
using Xunit;

namespace ObroTia.Tests
{
    [Collection("App")]
    public class TransportTests
    {
        private readonly App app;
        public TransportTests(App app) { this.app = app; app.Neu(); }

        // ------------------------------------------------------------------ jobs

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void RequestForAStationPatientCreatesTheTransport(int typ)
        {
            // Creates a fresh station patient, so the test has a patient with no transport.
            int pid = NewStationPatient();
            Verlegen(pid);
            var dlg = app.Dialog<Transportanforderung>();
            // The request dialog fills itself later, so the test waits until it shows this patient
            // with a station as start.
            App.Until(() => app.Ui(() => dlg.Pid == pid && App.Get<ComboBox>(dlg, "I_cobxStart").SelectedItem is MedicalCenter), "patient in the request dialog");
            App.On(dlg, () =>
            {
                // Type 1 is external: the RTW box is ticked. Type 2 is internal: the intern tab is
                // chosen with target index 1 and qualification index 3.
                if (typ == 1)
                {
                    App.Get<CheckBox>(dlg, "E_cbxRTW").Checked = true;
                    App.Get<Button>(dlg, "E_btnAnfordern").PerformClick();
                }
                else
                {
                    var tabs = App.Get<TabControl>(dlg, "tabTransport");
                    tabs.SelectedTab = tabs.TabPages["tabIntern"];
                    App.Get<ComboBox>(dlg, "I_cobxZiel").SelectedIndex = 1;
                    App.Get<ComboBox>(dlg, "I_cobxQuali").SelectedIndex = 3;
                    App.Get<Button>(dlg, "I_btnAnfordern").PerformClick();
                }
            });

            Transport t = ServerTransport(pid);
            // Expected for external: type 1, status 1, station 1, RTW true, target -1,
            // qualification 0. For internal: type 2, status 1, station 1, RTW false, target 2,
            // qualification 3.
            Assert.Equal(new object[] { typ, 1, 1, typ == 1, typ == 1 ? -1 : 2, typ == 1 ? 0 : 3 },
                new object[] { t.typ, t.status, t.MCid, t.RTW, t.ZOid, t.Qualifikation });
            // Right after the request, the status column reads "angefordert". The next column
            // lists the requested kind, or the short qualification text for internal requests.
            Assert.Equal(typ == 1 ? "angefordert | RTW" : "angefordert | Angefordert: " + MainForm.MEDqualifikationID2TXT_short(3), Row(t.Tid));
        }

        [Fact]
        public void EditExternalAssignsAVehicleAndOrdersIt()
        {
            int tid = Request(1, NewStationPatient(0)); // no diagnosis chosen
            var edit = OpenEditor<Transport_ext>(tid);
            App.On(edit, () =>
            {
                // With no diagnosis the signal label reads "0 - ?", and saving stays disabled
                // until a vehicle is chosen.
                Assert.Equal("0 - ?", App.Get<Label>(edit, "E_lblSignal").Text);
                Assert.True(App.Get<CheckBox>(edit, "cbxRTW").Checked);
                Assert.False(App.Get<Button>(edit, "btnSave").Enabled);
                // The vehicle is chosen from the client's list of rescue vehicles by id 1.
                App.Get<ComboBox>(edit, "cobxRTW").SelectedItem = SANobjects.rettungsmittel.Find(x => x.id == 1);
                App.Get<Button>(edit, "btnSave").PerformClick();
            });
            // Saving with a vehicle orders the transport; the row then names the vehicle.
            App.Until(() => Row(tid) == "bestellt | Rettung Lindenau 83-1", "ordered transport in the list");
            CloseList();
        }

        [Theory]
        [InlineData(1)]
        [InlineData(0)] // a start that is no station: the editor has none chosen
        public void EditInternalCreatesTheIncidentWithTheChosenUnit(int start)
        {
            int emid = NewUnit();
            int tid = Request(2, NewStationPatient(), start: start);
            var edit = OpenEditor<Transport_int>(tid);
            App.On(edit, () =>
            {
                // The list view's items are keyed by unit id, so the new unit is found by its id
                // string.
                App.Get<ListView>(edit, "lvEinsatzmittel").Items[emid.ToString()].Selected = true;
                App.Get<Button>(edit, "btnRMs7").PerformClick();
            });
            // The incident id is set on the server asynchronously, so the test polls until it is
            // no longer 0.
            App.Until(() => app.Lese(s => Find(s, tid).Eid != 0), "incident of the transport");
            int eid = app.Lese(s => Find(s, tid).Eid);
            Assert.Equal(2, app.Lese(s => Find(s, tid).status));
            // The new incident must carry the unit chosen in the editor.
            Assert.Contains(emid, app.Lese(s => s.einsätze.Find(x => x.id == eid).einsatzmittel.ToList()));
            App.Until(() => Row(tid) == "Einsatz erstellt | Eid: " + eid, "incident in the list");
            CloseList();
        }

        [Theory]
        [InlineData(1)]
        [InlineData(0)]
        public void EditInternalSavesAChangeWithoutUnits(int start)
        {
            int tid = Request(2, NewStationPatient(), start: start);
            var edit = OpenEditor<Transport_int>(tid);
            App.On(edit, () =>
            {
                // Save starts disabled and is enabled by a change, here ticking cbxInfo.
                Assert.False(App.Get<Button>(edit, "btnSave").Enabled);
                App.Get<CheckBox>(edit, "cbxInfo").Checked = true;
                Assert.True(App.Get<Button>(edit, "btnSave").Enabled);
                App.Get<Button>(edit, "btnSave").PerformClick();
            });
            App.Until(() => app.Lese(s => Find(s, tid).ZOinfo), "saved transport");
            // Without units the transport keeps status 1, gets no incident (0) and keeps its
            // start: start 0 gives {1, 0, 0}.
            Assert.Equal(new[] { 1, 0, start }, app.Lese(s => new[] { Find(s, tid).status, Find(s, tid).Eid, Find(s, tid).MCid }));
            CloseList();
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void InfoConfirmsArrivalThenStartOfTransport(int typ)
        {
            int pid = NewStationPatient();
            int tid = Request(typ, pid);
            // External: record 58 orders the transport. Internal: record 68 creates the incident
            // with a new unit.
            if (typ == 1) Send("58°" + tid + "°1°1°0°0°0°1°0°false°false°false°false°false°true°false°false°*");
            else Send("68°" + tid + "°1°2°°false°false°1°" + NewUnit() + "°");
            App.Until(() => app.Lese(s => Find(s, tid).status == 2), "ordered transport");

            // The info dialog's status text depends on the type; clicking btnEMan confirms
            // arrival.
            Assert.Equal(typ == 1 ? "Transport bestellt" : "Einsatz angelegt", Info(pid, "btnEMan"));
            // Arrival shows as transport status 3 for external, and as status 4 of the incident's
            // first unit for internal.
            App.Until(() => app.Lese(s => typ == 1 ? Find(s, tid).status == 3 : s.einsatzmittel.Find(x => x.id == UnitOf(s, tid)).status == 4), "arrival");
            // btnTrans starts the transport, which moves it to status 10.
            Assert.Equal(typ == 1 ? "Übergabe" : "Einsatz angelegt", Info(pid, "btnTrans"));
            App.Until(() => app.Lese(s => Find(s, tid).status == 10), "transport begun");
            // Once the transport has begun, the patient is no longer active in the station.
            Assert.False(app.Lese(s => s.patienten.Find(x => x.id == pid).MCaktiv));
        }

        // ------------------------------------------------------------------ rules

        [Fact]
        public void ExternalStepsFromRequestedToDoneAsTheListShowsThem()
        {
            int pid = NewStationPatient();
            // Only the last three of the six kind fields change the external request; the three
            // true values are listed as "RTH, NAW, RTW".
            int tid = Request(1, pid, "true°true°false°true°false°false");
            Assert.Equal("angefordert | RTH, NAW, RTW", Row(tid));

            Send("58°" + tid + "°1°2°0°0°0°0°0°false°false°true°true°false°true°false°false°*"); // no vehicle yet
            // Target 2 is saved, but the row still reads "angefordert" because no vehicle is set.
            App.Until(() => app.Lese(s => Find(s, tid).ZOid == 2), "saved without vehicle");
            Assert.Equal("angefordert | RTH, NAW, RTW", Row(tid));

            // With vehicles the row turns to "bestellt" and lists them.
            Send("58°" + tid + "°1°2°5°0°0°2°0°false°false°true°true°false°true°false°false°*");
            App.Until(() => Row(tid) == "bestellt | Christoph 99, Rettung Lindenau 83-2", "ordered");
            Assert.Equal("Fahrzeuge: Christoph 99, Rettung Lindenau 83-2", Info(pid, "btnEMan", "lblInfo", false)); // the NAW has no vehicle
            // Record 71 sets status 3 (handover), then 10 (done).
            Send("71°" + tid + "°3°");
            App.Until(() => Row(tid) == "Übergabe | Christoph 99, Rettung Lindenau 83-2", "handed over");
            Send("71°" + tid + "°10°");
            App.Until(() => Row(tid) == "abgeschlossen", "done");
        }

        [Fact]
        public void InternalStepsFromRequestedToDoneAsTheListShowsThem()
        {
            int emid = NewUnit();
            int tid = Request(2, NewStationPatient());
            // An internal request shows the short text of qualification 3.
            Assert.Equal("angefordert | Angefordert: " + MainForm.MEDqualifikationID2TXT_short(3), Row(tid));

            // Record 68 with the new unit makes the server create an incident for the transport.
            Send("68°" + tid + "°1°2°°false°false°1°" + emid + "°");
            App.Until(() => app.Lese(s => Find(s, tid).Eid != 0), "incident");
            int eid = app.Lese(s => Find(s, tid).Eid);
            App.Until(() => Row(tid) == "Einsatz erstellt | Eid: " + eid, "incident in the list");

            // Record 70 with status 4 updates the unit, but the transport row stays at "Einsatz
            // erstellt".
            Send("70°" + eid + "°4°");
            App.Until(() => app.Lese(s => s.einsatzmittel.Find(x => x.id == emid).status == 4), "arrived");
            Assert.Equal("Einsatz erstellt | Eid: " + eid, Row(tid));
            // Status 7 through record 70 finishes the transport, and the row keeps the incident
            // id.
            Send("70°" + eid + "°7°");
            App.Until(() => Row(tid) == "abgeschlossen | Eid: " + eid, "done");
        }

        // ------------------------------------------------------------------ helpers

        private static void Send(string msg) { MainForm.sendstring(MainForm.tcpIPconnectionID + "°" + msg); }

        /// <summary>
        /// Returns null when the server has no transport with this id.
        /// </summary>
        private static Transport Find(ServerState s, int tid) { return s.transporte.Find(x => x.Tid == tid); }

        /// <summary>
        /// Two waits in a row: first the server creates the transport for this patient, then the
        /// client receives it.
        /// </summary>
        private Transport ServerTransport(int pid)
        {
            Transport t = null;
            // The closure assigns t on each poll, and the loop ends with the server's object.
            App.Until(() => (t = app.Lese(s => s.transporte.Find(x => x.Pid == pid))) != null, "transport on the server");
            App.Until(() => app.Ui(() => SANobjects.transport.Exists(x => x.Tid == t.Tid)), "transport in the client");
            return t;
        }

        private static int UnitOf(ServerState s, int tid)
        {
            // Takes the first unit of the transport's incident; Find or the index throws if there
            // is no incident or no unit.
            return s.einsätze.Find(x => x.id == Find(s, tid).Eid).einsatzmittel[0];
        }

        /// <summary>A red patient in station 1, as the station's "new patient" sends it (32).</summary>
        private int NewStationPatient(int schlüssel = 1)
        {
            // A unique name identifies the patient, because its id is only known once the client
            // has it.
            string name = "Trans" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Send("32°1°" + name + "°Test°1990°01°02°m°°°°°1°" + schlüssel + "°Sturz°*");
            int pid = 0;
            App.Until(() => app.Ui(() =>
            {
                Patient p = SANobjects.versorgung.SelectMany(x => x.patient).FirstOrDefault(x => x.name == name);
                if (p != null) pid = p.id;
                // The patient must be in a station and in the patient overview, since later steps
                // use both.
                return p != null && SANobjects.PatOverview.Exists(x => x.id == p.id);
            }), "new station patient");
            return pid;
        }

        /// <summary>A free transport unit of qualification 1 (64).</summary>
        private int NewUnit()
        {
            string funkruf = "Trans " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // A unique call sign identifies the new unit, for the same reason.
            Send("64°" + funkruf + "°true°RTW°Kanal 1°°°°°1°1°*");
            int id = 0;
            App.Until(() => app.Ui(() =>
            {
                Einsatzmittel em = SANobjects.einsatzmittel.Find(x => x.funkruf == funkruf);
                if (em != null) id = em.id;
                return em != null;
            }), "new unit");
            return id;
        }

        /// <summary>Requests a transport from station 1 (or start) as 54 does (internal: to station 2, qualification 3).</summary>
        private int Request(int typ, int pid, string kinds = "false°false°false°true°false°false", int start = 1)
        {
            // Example: typ 2, patient 7, start 1 gives "54°2°7°1°2°3°false°false°" and six false
            // fields. External requests send -1°0 and take the kind fields from kinds.
            Send("54°" + typ + "°" + pid + "°" + start + "°" + (typ == 1 ? "-1°0" : "2°3") + "°false°false°" + (typ == 1 ? kinds : "false°false°false°false°false°false") + "°*");
            return ServerTransport(pid).Tid;
        }

        /// <summary>Chooses the patient in station 1 on the MedicalCenter tab, once the client knows it,
        /// and clicks btnMVerlegen in the same step (a record 10 of this client's own incident
        /// change brings the incident tab to the front).</summary>
        private void Verlegen(int pid)
        {
            app.Click(app.Main, "btnMVerlegen", () =>
            {
                var tab = App.Get<TabControl>(app.Main, "tabMain");
                tab.SelectedTab = tab.TabPages["tabMedicalCenter"];
                var mcs = App.Get<ListBox>(app.Main, "M_lbxMC");
                mcs.SelectedItem = SANobjects.versorgung.Find(x => x.id == 1);
                var rot = App.Get<ListBox>(app.Main, "M_lbxRot");
                Patient p = rot.Items.Cast<Patient>().FirstOrDefault(x => x.id == pid);
                // Returns false while the patient is missing from the red list, or while its Tid
                // and the client's transport list disagree. The button is only clicked once both
                // sides match.
                if (p == null || (p.Tid != -1) != SANobjects.transport.Exists(x => x.Pid == pid)) return false;
                rot.SelectedItem = p;
                return true;
            });
        }

        /// <summary>Opens Transportinfo for the patient (69), clicks one of its buttons (or closes it)
        /// and gives what a label showed, the status unless told otherwise.</summary>
        private string Info(int pid, string button, string label = "lblStatus", bool click = true)
        {
            Verlegen(pid);
            var info = app.Dialog<Transportinfo>();
            // The button may be enabled only after the dialog has loaded, so the test waits before
            // reading the label.
            App.Until(() => app.Ui(() => App.Get<Button>(info, button).Enabled), button + " enabled");
            string status = app.Ui(() => App.Get<Label>(info, label).Text);
            App.On(info, () => { if (click) App.Get<Button>(info, button).PerformClick(); else info.Close(); });
            // Waits until the dialog is hidden, so the next Verlegen doesn't find it open.
            App.Until(() => app.Ui(() => !info.Visible), "info closed");
            return status;
        }

        /// <summary>Opens the transport list (btnTransport), chooses the transport and its editor (57).</summary>
        private T OpenEditor<T>(int tid) where T : Form
        {
            app.Click(app.Main, "btnTransport");
            var list = app.Dialog<Transportbearbeitung>();
            // The row is selected in the same step as the click on btnEdit, and retried while the
            // list doesn't show the transport yet.
            app.Click(list, "btnEdit", () =>
            {
                ListViewItem row = App.Get<ListView>(list, "lviTransporte").Items.Cast<ListViewItem>().FirstOrDefault(x => x.Text == tid.ToString());
                if (row != null) row.Selected = true;
                return row != null;
            });
            T edit = app.Dialog<T>();
            // Reads the editor's public field t through reflection and waits until it holds this
            // transport.
            App.Until(() => app.Ui(() => ((Transport)edit.GetType().GetField("t").GetValue(edit)).Tid == tid), "transport in the editor");
            return edit;
        }

        private void CloseList()
        {
            var list = app.Dialog<Transportbearbeitung>();
            // Waits until no transport editor is visible, so the list closes after the editor's
            // save has finished.
            App.Until(() => app.Ui(() => !Application.OpenForms.Cast<Form>().Any(x => x.Visible && (x is Transport_ext || x is Transport_int))), "editor closed");
            App.On(list, list.Close);
        }

        /// <summary>Status and vehicle columns of the transport's row in the transport list.</summary>
        private string Row(int tid)
        {
            return app.Ui(() =>
            {
                // Reads the main window's private field Trapoedit, the transport list it holds,
                // through reflection.
                var list = (Transportbearbeitung)typeof(MainForm).GetField("Trapoedit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Main);
                ListViewItem row = list.lviTransporte.Items.Cast<ListViewItem>().FirstOrDefault(x => x.Text == tid.ToString());
                // Null while the transport has no row, so App.Until keeps polling.
                if (row == null) return null;
                // Skips the first three columns and joins the rest with " | ".
                return string.Join(" | ", row.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(3).Select(x => x.Text));
            });
        }
    }
}
