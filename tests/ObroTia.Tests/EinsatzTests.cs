/*
 * Tests the Einsatz tab of the main window against the shared program and server: the keys F2,
 * F12, Esc and Enter, the overview of open Einsätze, and the side panel of Einsatzmittel with its
 * context menu. It also covers drag and drop into lviEinsatzmittel, the status dialog, and the
 * prompts that status 7 opens. Most tests first free the Einsatzmittel they need through a second
 * connection (Frei), create an Einsatz and assign them. They then check the UI, read on the UI
 * thread, and the server's state, read under its lock with Lese. Side panel rows are found by
 * their name "id°status", which changes with every status record.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObroTia.Tests
{
    /// <summary>
    /// The collection shares one App fixture, so these tests run one after another on the same
    /// program and server.
    /// </summary>
    [Collection("App")]
    public class EinsatzTests
    {
        private readonly App app;
        public EinsatzTests(App app) { this.app = app; app.Neu(); }

        private string Text(string name) { return app.Ui(() => app.C<Control>(name).Text); }

        private bool InÜbersicht(int eid)
        {
            // An Einsatz counts as listed when panOffeneEinsätze1 holds a LinkLabel whose text is
            // its id.
            return app.Ui(() => app.C<Panel>("panOffeneEinsätze1").Controls.OfType<LinkLabel>().Any(l => l.Text == eid.ToString()));
        }

        /// <summary>Die Zeile eines Einsatzmittels im Seitenpanel (Name "id°status").</summary>
        private Panel Seitenpanel(int emid, int status)
        {
            Panel p = null;
            // Polled, because a row only carries its new name once the status has arrived: unit 4
            // in status 3 is found as "4°3".
            App.Until(() => (p = app.Ui(() => app.Main.Controls.Find(emid + "°" + status, true).OfType<Panel>().FirstOrDefault())) != null, "Einsatzmittel " + emid + " mit Status " + status + " im Seitenpanel");
            return p;
        }

        /// <summary>Rechtsklick auf die Zeile, dann der Menüpunkt.</summary>
        private void Kontextmenü(Panel zeile, string punkt)
        {
            app.Ui(() =>
            {
                ContextMenuStrip m = zeile.ContextMenuStrip;
                // wie ein Rechtsklick: Mono setzt SourceControl nur beim Klick selbst
                typeof(ContextMenuStrip).GetMethod("SetSourceControl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(m, new object[] { zeile });
                // With SourceControl set to the row, the menu handler can tell which row was
                // clicked. Close afterwards leaves the menu shut for the next call.
                m.Show(zeile, new Point(2, 2));
                m.Items[punkt].PerformClick();
                m.Close();
            });
        }

        /// <summary>btnEstatus, im Dialog wählen, Übernehmen.</summary>
        private void StatusDialog(int emid, int status, int zoTyp, int zo, string zoText = "")
        {
            // Markieren selects the unit's row in the same UI step as the click and returns false
            // while the row is missing, which makes Click retry.
            app.Click(app.Main, "btnEstatus", () => app.Markieren(emid));
            StatusZielort d = app.Dialog<StatusZielort>();
            App.On(d, () =>
            {
                // A status of -1 keeps the dialog's status. zoTyp 2 sets free text, 0 or 1 picks
                // index zo, and -1 selects no type and no target.
                if (status >= 0) App.Get<ComboBox>(d, "cobxStatus").SelectedIndex = status;
                d.cobxZOtyp.SelectedIndex = zoTyp;
                if (zoTyp == 2) d.tbxZO.Text = zoText;
                else if (zoTyp >= 0) d.cobxZO.SelectedIndex = zo;
                App.Get<Button>(d, "btnOK").PerformClick();
            });
        }

        private int Status(int emid) { return app.Lese(s => s.einsatzmittel.Find(x => x.id == emid).status); }

        [Fact]
        public void F2_und_F12_legen_einen_Einsatz_mit_der_nächsten_ID_an()
        {
            // The highest existing id plus one, or 1 when there is none: with ids 1 to 7 the new
            // Einsatz must get 8.
            int erwartet = app.Lese(s => s.einsätze.Select(x => x.id).DefaultIfEmpty(0).Max()) + 1;
            int id = app.NeuerEinsatz("Bootssteg");
            Assert.Equal(erwartet, id);
            // NeuerEinsatz always types Uferweg 3 as the street.
            Assert.Equal("Uferweg 3", app.Lese(s => s.einsätze.Find(x => x.id == id).straße));
            App.Until(() => InÜbersicht(id), "neuer Einsatz in der Übersicht");
        }

        [Fact]
        public void F12_speichert_den_offenen_Einsatz()
        {
            int id = app.NeuerEinsatz("Kiosk");
            app.Öffnen(id);
            app.Ui(() => app.C<TextBox>("tbxOrt").Text = "Hohenfeld");
            app.Taste(Keys.F12);
            // Saving is asynchronous, so the test polls the server until ort changes.
            App.Until(() => app.Lese(s => s.einsätze.Find(x => x.id == id).ort) == "Hohenfeld", "gespeicherter Ort");
        }

        [Fact]
        public void Esc_verwirft_den_neuen_Einsatz_und_lädt_den_zuletzt_geöffneten()
        {
            int id = app.NeuerEinsatz("Parkplatz");
            app.Öffnen(id);
            // Counted before F2, so the count afterwards proves that Esc stored nothing.
            int anzahl = app.Lese(s => s.einsätze.Count);
            app.Taste(Keys.F2);
            Assert.Equal("[neu]", Text("tbxID"));
            app.Taste(Keys.Escape);
            // Esc must bring back the Einsatz opened before F2, checked by both id and object.
            App.Until(() => Text("tbxID") == id.ToString() && Text("tbxEinsatzort") == "Parkplatz", "wieder geladener Einsatz");
            Assert.Equal(anzahl, app.Lese(s => s.einsätze.Count));
        }

        [Fact]
        public void ID_und_Enter_öffnet_einen_Einsatz()
        {
            int a = app.NeuerEinsatz("Zeltplatz");
            app.NeuerEinsatz("Fähre");
            app.Öffnen(a);
            // Öffnen loaded a after the second Einsatz was created, so the tab holds a's data,
            // including the reporter typed by NeuerEinsatz.
            Assert.Equal("Ordner Kurt", Text("tbxMelder"));
        }

        [Fact]
        public void Klick_auf_die_ID_in_der_Übersicht_öffnet_den_Einsatz()
        {
            int a = app.NeuerEinsatz("Grillplatz");
            app.NeuerEinsatz("Bootsverleih");
            App.Until(() => InÜbersicht(a), "Einsatz in der Übersicht");
            // Raises the LinkLabel's protected OnClick through reflection, as a mouse click would.
            app.Ui(() => Hilfe.Auslösen(app.C<Panel>("panOffeneEinsätze1").Controls.OfType<LinkLabel>().Single(l => l.Text == a.ToString()), "OnClick", System.EventArgs.Empty));
            App.Until(() => Text("tbxID") == a.ToString() && Text("tbxEinsatzort") == "Grillplatz", "angeklickter Einsatz im Tab");
        }

        [Fact]
        public void Einsatz_anzeigen_im_Seitenpanel_öffnet_den_Einsatz_des_Einsatzmittels()
        {
            // Frei sets status 2 so the unit can be assigned. Zuweisen puts it in status 3 here,
            // and the second Einsatz then becomes the open one, so the menu has to switch back.
            app.Frei(4);
            int id = app.NeuerEinsatz("Spielplatz");
            app.Zuweisen(4);
            app.NeuerEinsatz("Minigolf");
            Kontextmenü(Seitenpanel(4, 3), "contextTeamsEinsatz");
            App.Until(() => Text("tbxID") == id.ToString() && Text("tbxEinsatzort") == "Spielplatz", "Einsatz des Einsatzmittels im Tab");
        }

        [Fact]
        public void Einsatzmittel_kommen_über_die_Auswahl_und_per_Drag_and_Drop_in_den_Einsatz()
        {
            app.Frei(1, 2, 3);
            int id = app.NeuerEinsatz("Festwiese");
            app.Zuweisen(1, 2);
            // The drag data is the name of unit 3's side panel row, "3°2", which is what a drag
            // from the side panel carries.
            string ziehen = Seitenpanel(3, 2).Name;
            app.Ui(() => Hilfe.Auslösen(app.C<ListView>("lviEinsatzmittel"), "OnDragDrop",
                new DragEventArgs(new DataObject(DataFormats.Text, ziehen), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy)));
            App.Until(() => app.Ui(() => app.C<ListView>("lviEinsatzmittel").Items.Count) == 3, "drei Einsatzmittel in der Liste");
            // Units 1 and 2 came through the selection dialog, 3 through the drop; all three must
            // be stored on the server and shown in status 3.
            Assert.Equal(new[] { 1, 2, 3 }, app.Lese(s => s.einsätze.Find(x => x.id == id).einsatzmittel.OrderBy(x => x).ToArray()));
            foreach (int em in new[] { 1, 2, 3 }) Seitenpanel(em, 3);
        }

        [Fact]
        public void Drag_and_Drop_nimmt_nur_die_Zeile_eines_Einsatzmittels_an()
        {
            app.NeuerEinsatz("Pier");
            ListView lv = app.C<ListView>("lviEinsatzmittel");
            var datei = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { "/tmp/plan.pdf" }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            app.Ui(() => Hilfe.Auslösen(lv, "OnDragEnter", datei));
            // A file drop must leave Effect at None, which refuses the drop.
            Assert.Equal(DragDropEffects.None, datei.Effect);
            app.Ui(() => Hilfe.Auslösen(lv, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.Text, "Pier"), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy)));
            // Plain text that is not a row name is dropped. Ruhe waits until earlier messages are
            // answered, so a late addition would already show here.
            app.Ruhe();
            Assert.Equal(0, app.Ui(() => lv.Items.Count));
        }

        [Fact]
        public void Statusdialog_setzt_Status_und_Zielort()
        {
            app.Frei(4);
            int id = app.NeuerEinsatz("Seebühne");
            app.Zuweisen(4);
            // The test expects cobxZO to list hospitals in the server's order, so index 1 chosen
            // below is krankenhäuser[1].
            int kh = app.Lese(s => s.krankenhäuser[1].id);
            StatusDialog(4, 4, 1, 1);
            // Zeile reads unit 4's row in this Einsatz from the server's state.
            App.Until(() => { var z = app.Zeile(id, 4); return z.status == 4 && z.ZOtyp == 1 && z.ZOid == kh; }, "Status 4 und Krankenhaus beim Server");
            Assert.Equal(4, Status(4));
            Seitenpanel(4, 4);
        }

        [Fact]
        public void Statusdialog_nur_mit_Zielort_lässt_die_Zeile_des_Einsatzmittels_stehen()
        {
            app.Frei(4);
            app.NeuerEinsatz("Seesteg");
            app.Zuweisen(4);
            string zeile = app.Ui(() => app.C<ListView>("lviEinsatzmittel").Items["4"].Text);
            // Solange der Test die Sperre des Servers hält, kommt kein Datensatz 10, der die Liste neu füllt.
            string danach = app.Lese(s =>
            {
                // Status -1 with type 2 sends only the free-text target; the tab label shows it
                // while the test still holds the lock.
                StatusDialog(4, -1, 2, -1, "Klinikum");
                App.Until(() => Text("E_lblZO") == "ZO: Klinikum", "Zielort im Tab");
                // The ?. gives null if the row is gone, so the comparison also catches a removed
                // row.
                return app.Ui(() => app.C<ListView>("lviEinsatzmittel").Items["4"]?.Text);
            });
            Assert.Equal(zeile, danach);
        }

        [Fact]
        public void Kontextmenü_einer_Zeile_ohne_Einsatzmittel_tut_nichts()
        {
            // eine Zeile, deren Einsatzmittel nicht mehr in der Liste steht
            var menü = (ContextMenuStrip)typeof(MainForm).GetField("contextTeams", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(app.Main);
            // The panel is built on the UI thread with the real contextTeams menu. The test passes
            // if neither menu item throws, since On rethrows any exception from the UI thread.
            Panel zeile = app.Ui(() => new Panel { Name = "999°2", ContextMenuStrip = menü });
            Kontextmenü(zeile, "contextTeamsGIS");
            Kontextmenü(zeile, "contextTeamsS1");
        }

        [Fact]
        public void Rechtsklick_im_Seitenpanel_setzt_den_Funkstatus()
        {
            app.Frei(2);
            // Menu item S1 sets status 1 on the server, and the row is then named "2°1".
            Kontextmenü(Seitenpanel(2, 2), "contextTeamsS1");
            App.Until(() => Status(2) == 1, "Status 1 beim Server");
            Seitenpanel(2, 1);
        }

        [Fact]
        public void Status_7_ohne_Patienten_fragt_nach_Patienten_und_setzt_ihn_danach()
        {
            app.Frei(5);
            int id = app.NeuerEinsatz("Steg Süd");
            app.Zuweisen(5);
            // Mit10 waits until record 10 has reloaded the Einsatz, so the free-text target is
            // stored before status 7 is asked for.
            app.Mit10(() => StatusDialog(5, -1, 2, -1, "Klinikum"));
            Assert.Equal("Klinikum", app.Zeile(id, 5).ZOtext);
            StatusDialog(5, 7, -1, -1);
            Patientenzuweisung erste = app.Dialog<Patientenzuweisung>();
            // With no patient linked, status 7 opens the prompt and the server keeps status 3.
            Assert.Equal(3, Status(5));
            // Zuweisen ohne Patienten: der Server lehnt wieder ab, und ein neuer Dialog fragt erneut.
            app.Click(erste, "btnZuweisen");
            Patientenzuweisung pz = null;
            // Dialog returns the first visible prompt, so the test polls until a different
            // instance, the renewed question, appears.
            App.Until(() => (pz = app.Dialog<Patientenzuweisung>()) != erste, "neue Frage nach Patienten");
            Assert.Equal(3, Status(5));
            app.Click(pz, "btnNewPat");
            app.PatientSpeichern("Lang", "Eva", 0, "Fieber 39 °C"); // eingefügt: das ° verschiebt kein Feld
            // Saving the new patient selects it in cobxP1 of the open prompt.
            App.Until(() => App.On(pz, () => pz.cobxP1.SelectedItem != null), "neuer Patient in der Zuweisung");
            App.On(pz, () => App.Get<Button>(pz, "btnZuweisen").PerformClick());
            App.Until(() => Status(5) == 7, "Status 7 beim Server");
            int pid = app.Patient("Lang").id;
            // The new patient must be linked to unit 5 alone.
            Assert.Equal(new[] { 5 }, app.Lese(s => s.links[pid].EMids.ToArray()));
            Assert.Equal("Fieber 39 C", app.Patient("Lang").info);
        }

        [Fact]
        public void Status_7_mit_vier_gewählten_Patienten_legt_keinen_fünften_an()
        {
            app.Frei(1, 5);
            app.NeuerEinsatz("Steg Mitte");
            app.Zuweisen(1, 5);
            app.Mit10(() => StatusDialog(5, -1, 2, -1, "Klinikum"));
            app.NeuerPatient("Voll", "Ina", 1);
            StatusDialog(5, 7, -1, -1);
            Patientenzuweisung pz = app.Dialog<Patientenzuweisung>();
            // All four boxes take the one patient Voll, so the slots are full before a fifth is
            // requested.
            App.On(pz, () => { foreach (ComboBox c in new[] { pz.cobxP1, pz.cobxP2, pz.cobxP3, pz.cobxP4 }) c.SelectedIndex = 0; });
            app.Click(pz, "btnNewPat");
            app.PatientSpeichern("Fünfter", "Max", 0);
            // "kann leider nicht angelegt werden"
            Form meldung = null;
            // The message box is found by title and visibility and is used once its own thread
            // owns it.
            App.Until(() => (meldung = app.Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "ObroTia 2.1.2"))) != null && meldung.InvokeRequired, "Meldung");
            App.On(meldung, meldung.Close);
            app.Click(pz, "btnZuweisen");
            App.Until(() => Status(5) == 7, "Status 7 beim Server");
            // No patient named Fünfter reached the server.
            Assert.Null(app.Patient("Fünfter"));
        }

        [Fact]
        public void Status_7_bietet_nur_die_Patienten_des_eigenen_Einsatzes_an()
        {
            app.Frei(1, 2, 3);
            app.NeuerEinsatz("Steg West");
            app.Zuweisen(1, 2);
            app.NeuerPatient("Becker", "Tom", 1);
            StatusDialog(2, 7, -1, -1);
            Patientenzuweisung pz = app.Dialog<Patientenzuweisung>();
            // Only Becker, the patient of this Einsatz, is offered, shown as name, first name.
            Assert.Equal(new[] { "Becker, Tom" }, App.On(pz, () => pz.cobxP1.Items.Cast<object>().Select(x => x.ToString()).ToArray()));
            App.On(pz, pz.Close);
            Patientenzuweisung erste = pz;

            app.NeuerEinsatz("Steg Ost");
            app.Zuweisen(3);
            StatusDialog(3, 7, -1, -1);
            // Unit 3 belongs to a new Einsatz without patients, so its prompt must offer none of
            // the other Einsatz.
            App.Until(() => (pz = app.Dialog<Patientenzuweisung>()) != erste && App.On(pz, () => pz.cobxP1.Items.Count) == 0, "Frage ohne Patienten des anderen Einsatzes");
            App.On(pz, pz.Close);
        }

        [Fact]
        public void Status_7_ohne_Zielort_fragt_nach_dem_Transportziel_und_setzt_ihn_danach()
        {
            app.Frei(1);
            int id = app.NeuerEinsatz("Steg Nord");
            app.Zuweisen(1);
            app.NeuerPatient("Roth", "Uwe", 1);
            StatusDialog(1, 7, -1, -1);
            Transportziel tz = app.Dialog<Transportziel>();
            // With no target set, status 7 first asks for the transport target and the server
            // keeps status 3.
            Assert.Equal(3, Status(1));
            int kh = app.Lese(s => s.krankenhäuser[0].id);
            App.On(tz, () =>
            {
                tz.cobxZOtyp.SelectedIndex = 1;
                tz.cobxZO.SelectedIndex = 0;
                App.Get<Button>(tz, "btnSetzen").PerformClick();
            });
            App.Until(() => Status(1) == 7, "Status 7 beim Server");
            // Type 1 with index 0 must store krankenhäuser[0] as the unit's target.
            Assert.Equal(kh, app.Zeile(id, 1).ZOid);
        }
    }
}
