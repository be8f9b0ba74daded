/*
 * Drives the patient dialogs of the main window through the App fixture's helpers, for patients in
 * incidents and in stations. Each test creates its own incidents, units and patients, then acts
 * through buttons and dialogs. It checks the result in two places: the server's link record
 * (incident, station, units), read through Link, and the client's lists and side panel. Helpers
 * that change a selection act directly on controls, so they run inside app.Ui, App.Until or
 * app.Click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObroTia.Tests
{
    [Collection("App")]
    public class PatientTests
    {
        private readonly App app;
        public PatientTests(App app) { this.app = app; app.Neu(); }

        /// <summary>Wo der Server den Patienten führt: "Einsatz | Station | Einsatzmittel".</summary>
        private string Link(int pid) { return app.Lese(s => s.links[pid].Eid + " | " + s.links[pid].MCid + " | " + string.Join(",", s.links[pid].EMids.OrderBy(x => x))); }

        /// <summary>
        /// Looks for the patient id among the lbxItemPatient entries of the incident's patient
        /// list, read on the UI thread.
        /// </summary>
        private bool ImEinsatz(int pid)
        {
            return app.Ui(() => app.C<ListBox>("lbxPatienten").Items.Cast<lbxItemPatient>().Any(x => x.id == pid));
        }

        /// <summary>Markiert den Patienten in der Liste des Einsatzes; false, solange er dort fehlt.</summary>
        private bool PatientMarkieren(int pid)
        {
            ListBox lbx = app.C<ListBox>("lbxPatienten");
            // SingleOrDefault gives null while the patient is missing, and it throws if the id
            // appears twice. Setting SelectedItem to null clears the selection.
            lbxItemPatient p = lbx.Items.Cast<lbxItemPatient>().SingleOrDefault(x => x.id == pid);
            lbx.SelectedItem = p;
            return p != null;
        }

        /// <summary>Markiert den Patienten in einer Liste der Station; false, solange er dort fehlt.</summary>
        private Func<bool> InStationMarkieren(string liste, string name)
        {
            // A closure, so the lookup by name is repeated on every call rather than done once
            // when the helper is built.
            return () =>
            {
                ListBox l = app.C<ListBox>(liste);
                Patient p = l.Items.Cast<Patient>().SingleOrDefault(x => x.name == name);
                l.SelectedItem = p;
                return p != null;
            };
        }

        /// <summary>Markiert und öffnet den Patientendialog über den Knopf, dann wartet es, bis Datensatz 18 ihn gefüllt hat.</summary>
        private PatientEdit Bearbeiten(string knopf, int pid, string name, Func<bool> markieren)
        {
            // The marking function is passed with the button, so app.Click receives the selection
            // together with the click.
            app.Click(app.Main, knopf, markieren);
            PatientEdit pe = app.Dialog<PatientEdit>();
            // The dialog opens before its fields are filled, so the test waits until the id and
            // the surname match this patient.
            App.Until(() => App.On(pe, () => pe.lblID.Text == pid.ToString() && pe.tbxName.Text == name), "geladener Patient");
            return pe;
        }

        [Fact]
        public void Neuer_Patient_im_Einsatz_mit_zwei_Einsatzmitteln()
        {
            app.Frei(2, 3);
            int eid = app.NeuerEinsatz("Badestelle");
            app.Zuweisen(2, 3);
            Patient p = app.NeuerPatient("Hahn", "Otto", 2, 3);
            // The link reads "incident | station | units": -1 means no station, and the unit ids
            // are sorted, so units 2 and 3 give "2,3".
            Assert.Equal(eid + " | -1 | 2,3", Link(p.id));
            Assert.Equal(new System.DateTime(1985, 3, 15), p.geburtsdatum); // eingegeben als 15.03.1985
            // The side panel is updated later than the server, so the test polls until both units
            // list the patient.
            App.Until(() => app.Ui(() => new[] { 2, 3 }.All(em => SANobjects.einsatzmittel.Find(x => x.id == em).patient.Exists(x => x.id == p.id))), "Patient bei den Einsatzmitteln im Seitenpanel");
        }

        [Fact]
        public void Bekannter_Patient_kommt_aus_der_Patientenliste_in_den_Einsatz()
        {
            app.Frei(4, 5);
            app.NeuerEinsatz("Ufer");
            app.Zuweisen(4);
            // The patient is created in the first incident with unit 4, and a second incident with
            // unit 5 is opened afterwards.
            Patient p = app.NeuerPatient("Graf", "Lea", 4);
            int eid = app.NeuerEinsatz("Wiese");
            app.Zuweisen(5);
            app.Click(app.Main, "btnEbekPat");
            EMzuweisenADD z = app.Dialog<EMzuweisenADD>();
            App.On(z, () => App.Get<Button>(z, "btnSpeichern").PerformClick());
            app.AusListe(p.id);
            App.Until(() => ImEinsatz(p.id), "Patient im zweiten Einsatz");
            // The link shows the second incident, no station, and only unit 5: unit 4 from the
            // first incident no longer appears.
            Assert.Equal(eid + " | -1 | 5", Link(p.id));
        }

        [Fact]
        public void Patient_im_Einsatz_bearbeiten_und_ohne_Speichern_schliessen()
        {
            app.NeuerEinsatz("Sprungturm");
            Patient p = app.NeuerPatient("Kurz", "Tim");
            app.NeuerPatient("Berg", "Ada");
            PatientEdit pe = Bearbeiten("btnEPatEdit", p.id, "Kurz", () => PatientMarkieren(p.id));
            // The wrong surname is typed and the dialog is closed without saving.
            App.On(pe, () => { pe.tbxName.Text = "Falsch"; pe.Close(); });
            App.Until(() => app.Ui(() => !pe.Visible), "geschlossener Patientendialog");
            // Reopening still shows the original surname, which proves the unsaved change was
            // dropped.
            pe = Bearbeiten("btnEPatEdit", p.id, "Kurz", () => PatientMarkieren(p.id));
            // Triage index 0 is saved as classification 1, red.
            App.On(pe, () => { pe.cobxTriage.SelectedIndex = 0; App.Get<Button>(pe, "btnSpeichern").PerformClick(); });
            App.Until(() => app.Patient("Kurz") != null && app.Patient("Kurz").einstufung == 1, "rote Einstufung beim Server");
        }

        [Fact]
        public void F2_mit_markiertem_Patienten_lässt_keine_Patientenknöpfe_frei()
        {
            app.NeuerEinsatz("Liegewiese");
            Patient p = app.NeuerPatient("Sommer", "Ben");
            // Waits until marking has enabled btnEEMzuweis, so F2 is tested against a real
            // selection.
            App.Until(() => app.Ui(() => PatientMarkieren(p.id) && app.C<Button>("btnEEMzuweis").Enabled), "markierter Patient");
            app.Taste(Keys.F2);
            // After F2 both patient buttons are disabled and the name label is empty, read in one
            // UI step.
            Assert.Equal(new object[] { false, false, "" }, app.Ui(() => new object[] { app.C<Button>("btnEPatEdit").Enabled, app.C<Button>("btnEEMzuweis").Enabled, app.C<Label>("P_lblNAME").Text }));
        }

        [Fact]
        public void Einsatzmittel_für_einen_Patienten_zuweisen()
        {
            app.Frei(1, 2);
            app.NeuerEinsatz("Kanu");
            app.Zuweisen(1, 2);
            Patient p = app.NeuerPatient("Vogt", "Jan", 1);
            app.Click(app.Main, "btnEEMzuweis", () => PatientMarkieren(p.id));
            EMzuweisen z = app.Dialog<EMzuweisen>();
            App.On(z, () =>
            {
                // The first unit box starts with unit 1, the unit the patient was created with.
                Assert.Equal(1, ((lbxItemEinsatzmittel)z.cobxEM1.SelectedItem).id);
                z.cobxEM2.SelectedItem = MainForm.dataEinsazmittel.Find(x => x.id == 2);
                App.Get<Button>(z, "btnSpeichern").PerformClick();
            });
            // The server link must end with both unit ids, sorted.
            App.Until(() => Link(p.id).EndsWith("| 1,2"), "zwei Einsatzmittel beim Server");
            App.Until(() => app.Ui(() => SANobjects.einsatzmittel.Find(x => x.id == 2).patient.Exists(x => x.id == p.id)), "Patient beim zweiten Einsatzmittel");
        }

        [Theory]
        [InlineData(0, "M_lbxRot")]
        [InlineData(1, "M_lbxGelb")]
        [InlineData(2, "m_lbxGrün")]
        public void Neuer_Patient_in_der_Station_steht_in_der_Liste_seiner_Einstufung(int triage, string liste)
        {
            string name = "Station" + triage;
            app.Stationspatient(1, name, triage);
            Patient p = app.Patient(name);
            // The dialog's triage index is one lower than the stored classification: index 0
            // becomes 1, index 2 becomes 3.
            Assert.Equal(triage + 1, p.einstufung);
            // "0 | 1 | " means no incident, station 1 and no units.
            Assert.Equal("0 | 1 | ", Link(p.id));
            App.Until(() => app.Ui(() => SANobjects.MCOverview.Find(x => x.id == 1).patient.Exists(x => x.id == p.id && x.triage == triage + 1)), "Platz im Seitenpanel");
            // Every other triage list and the discharged list must be without the patient.
            foreach (string andere in new[] { "M_lbxRot", "M_lbxGelb", "m_lbxGrün", "M_lbxEntlassen" }.Where(x => x != liste))
                Assert.Null(app.InListe(andere, name));
        }

        [Fact]
        public void Geburtsdatum_aus_sechs_Ziffern_wird_ergänzt_anderes_bleibt_stehen()
        {
            app.InStation(1, "btnMPatAdd");
            PatientEdit pe = app.Dialog<PatientEdit>();
            // Each input is typed and followed by OnLeave, which completes the field. The text is
            // read back after each one.
            string[] danach = App.On(pe, () => new[] { "150385", "1503ab" }.Select(eingabe =>
            {
                pe.tbxGeburtsdatum.Text = eingabe;
                Hilfe.Auslösen(pe.tbxGeburtsdatum, "OnLeave", EventArgs.Empty);
                return pe.tbxGeburtsdatum.Text;
            }).ToArray());
            // The dialog is closed before the assertion, so a failure doesn't leave it open.
            App.On(pe, pe.Close);
            // Six digits are expanded to day, month and four-digit year with dots; input
            // containing letters stays as typed.
            Assert.Equal(new[] { "15.03.1985", "1503ab" }, danach);
        }

        [Fact]
        public void Bekannter_Patient_kommt_in_die_Station()
        {
            app.Stationspatient(1, "Wolf", 2);
            int pid = app.Patient("Wolf").id;
            app.InStation(2, "btnMbekPat");
            app.AusListe(pid);
            // Index 2 in station 1 is green, and the patient also appears in station 2's green
            // list.
            app.WartenInListe("m_lbxGrün", "Wolf");
            // The link now names station 2 with no incident and no units.
            Assert.Equal("0 | 2 | ", Link(pid));
        }

        [Fact]
        public void Entlassen_verschiebt_den_Patienten_in_die_Liste_der_Entlassenen()
        {
            app.Stationspatient(1, "Specht", 0);
            app.Click(app.Main, "btnMEntlassen", InStationMarkieren("M_lbxRot", "Specht"));
            app.WartenInListe("M_lbxEntlassen", "Specht");
            Assert.Null(app.InListe("M_lbxRot", "Specht"));
            // Discharging also clears MCaktiv on the server.
            Assert.False(app.Patient("Specht").MCaktiv);
        }

        [Fact]
        public void Entlassener_Patient_wird_wieder_aufgenommen()
        {
            app.Stationspatient(2, "Fink", 1);
            app.Click(app.Main, "btnMEntlassen", InStationMarkieren("M_lbxGelb", "Fink"));
            app.WartenInListe("M_lbxEntlassen", "Fink");
            // Readmission takes the patient from the discharged list back to yellow, the list of
            // the stored classification.
            app.Click(app.Main, "btnMPatwieder", InStationMarkieren("M_lbxEntlassen", "Fink"));
            app.WartenInListe("M_lbxGelb", "Fink");
            Assert.True(app.Patient("Fink").MCaktiv);
        }

        [Fact]
        public void Patient_der_Station_bearbeiten_ändert_seine_Einstufung()
        {
            app.Stationspatient(1, "Adler", 0);
            int pid = app.Patient("Adler").id;
            PatientEdit pe = Bearbeiten("btnMPatedit", pid, "Adler", InStationMarkieren("M_lbxRot", "Adler"));
            App.On(pe, () => { pe.cobxTriage.SelectedIndex = 1; App.Get<Button>(pe, "btnSpeichern").PerformClick(); });
            app.WartenInListe("M_lbxGelb", "Adler");
            // The move to yellow is only complete once the red list no longer holds the patient.
            App.Until(() => app.InListe("M_lbxRot", "Adler") == null, "Patient nicht mehr rot");
        }

        [Fact]
        public void Übersicht_zeigt_Name_Komma_Vorname()
        {
            app.Stationspatient(2, "Brandt", 2);
            // The overview label joins surname and first name with a comma.
            App.Until(() => app.Ui(() => app.C<Panel>("panPatienten1").Controls.OfType<Label>().Any(l => l.Text == "Brandt, Ina")), "Name in der Patientenübersicht");
        }
    }
}
