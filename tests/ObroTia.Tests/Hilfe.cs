using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ObroTia.Server;

namespace ObroTia.Tests
{
    /// <summary>Schritte, die mehrere Tests so gehen, wie ein Disponent sie geht.</summary>
    static class Hilfe
    {
        public static T C<T>(this App app, string name) where T : Control { return App.Get<T>(app.Main, name); }

        /// <summary>Löst ein geschütztes Ereignis (OnKeyDown, OnClick, OnDragDrop) so aus, wie Windows es täte.</summary>
        public static void Auslösen(Control c, string methode, EventArgs e)
        {
            typeof(Control).GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        /// <summary>Eine Taste im Hauptfenster (F2, F12, Esc gehen an KeyEvent).</summary>
        public static void Taste(this App app, Keys k)
        {
            app.Ui(() => Auslösen(app.Main, "OnKeyDown", new KeyEventArgs(k)));
        }

        /// <summary>Liest den Zustand des Servers unter seiner Sperre; wer sie 30 Sekunden nicht bekommt, scheitert.</summary>
        public static T Lese<T>(this App app, Func<ServerState, T> f)
        {
            ServerState s = app.Server.State;
            if (!Monitor.TryEnter(s, 30000)) throw new TimeoutException("the server's state stays locked");
            try { return f(s); }
            finally { Monitor.Exit(s); }
        }

        public static lbxItemEinsatzmittel Zeile(this App app, int eid, int emid)
        {
            return app.Lese(s => s.einsatzEM[eid].Find(x => x.id == emid));
        }

        /// <summary>F2, Objekt, Straße, Ort und Melder eintippen, F12; gibt die neue ID zurück.</summary>
        public static int NeuerEinsatz(this App app, string objekt)
        {
            app.Ruhe();
            app.Ui(() => app.C<TabControl>("tabMain").SelectedTab = app.C<TabPage>("tabEinsatz"));
            App.Until(() => app.Ui(() => app.C<Button>("btnNewEinsatz").CanSelect), "Tab Einsatz");
            // F2, Eingabe und F12 in einem Schritt: kein Datensatz kommt dazwischen.
            app.Ui(() =>
            {
                app.Taste(Keys.F2);
                app.C<TextBox>("tbxEinsatzort").Text = objekt;
                app.C<TextBox>("tbxStraße").Text = "Uferweg 3";
                app.C<TextBox>("tbxOrt").Text = "Lindenau";
                app.C<TextBox>("tbxMelder").Text = "Ordner Kurt";
                app.Taste(Keys.F12);
            });
            int id = 0;
            App.Until(() => int.TryParse(app.Ui(() => app.C<TextBox>("tbxID").Text), out id) && id > 0, "ID des neuen Einsatzes");
            return id;
        }

        /// <summary>ID eintippen und Enter, wenn alle früheren Antworten da sind.</summary>
        public static void Öffnen(this App app, int eid)
        {
            app.Ruhe();
            Einsatz vorher = app.Ui(() => MainForm.einsatz);
            app.Ui(() =>
            {
                TextBox tbx = app.C<TextBox>("tbxID");
                tbx.Text = eid.ToString();
                Auslösen(tbx, "OnKeyDown", new KeyEventArgs(Keys.Return));
            });
            string objekt = app.Lese(s => s.einsätze.Find(x => x.id == eid).objekt);
            // Datensatz 10 ersetzt MainForm.einsatz; erst dann ist der Einsatz geladen.
            App.Until(() => app.Ui(() => MainForm.einsatz != vorher && MainForm.einsatz.id == eid && app.C<TextBox>("tbxEinsatzort").Text == objekt), "Einsatz " + eid + " im Tab");
        }

        /// <summary>Einsatzmittel, die ein zweiter Disponent frei meldet (Status 2, aus jedem Einsatz):
        /// so öffnet der Client keinen anderen Einsatz, wie er es bei eigenen Meldungen tut.</summary>
        public static void Frei(this App app, params int[] ids)
        {
            // Offen, bis die Meldungen angekommen sind: ein Socket, der mit ungelesenen Daten
            // schließt, verwirft, was noch unterwegs ist.
            using (var zweitplatz = new RawClient())
            {
                foreach (int id in ids)
                    zweitplatz.Send("30°" + id + "°2°2024°5°1°10°0°0°");
                App.Until(() => app.Ui(() => ids.All(id => SANobjects.einsatzmittel.Find(x => x.id == id).status == 2)), "freie Einsatzmittel");
            }
        }

        /// <summary>btnEMadd, die Einsatzmittel markieren, Zuweisen.</summary>
        public static void Zuweisen(this App app, params int[] ids)
        {
            app.Click(app.Main, "btnEMadd");
            Einsatzmittelauswahl d = app.Dialog<Einsatzmittelauswahl>();
            App.On(d, () =>
            {
                foreach (ListViewItem i in d.lvEinsatzmittel.Items) i.Selected = ids.Contains(int.Parse(i.Name));
                App.Get<Button>(d, "btnZuweisen").PerformClick();
            });
            App.Until(() => app.Ui(() => ids.All(id => MainForm.dataEinsazmittel.Exists(x => x.id == id && x.status == 3))), "zugewiesene Einsatzmittel in der Liste");
        }

        /// <summary>Führt einen Schritt aus und wartet, bis Datensatz 10 den Einsatz neu geladen hat.</summary>
        public static void Mit10(this App app, Action schritt)
        {
            Einsatz vorher = app.Ui(() => MainForm.einsatz);
            schritt();
            App.Until(() => app.Ui(() => MainForm.einsatz != vorher), "Datensatz 10");
        }

        /// <summary>Einsatzmittel in der Liste des Einsatzes markieren (auf dem UI-Thread); false, solange es dort fehlt.</summary>
        public static bool Markieren(this App app, int emid)
        {
            ListView lv = app.C<ListView>("lviEinsatzmittel");
            lv.SelectedItems.Clear();
            ListViewItem i = lv.Items[emid.ToString()];
            if (i != null) i.Selected = true;
            return i != null;
        }

        /// <summary>Füllt den offenen Patientendialog und speichert.</summary>
        public static void PatientSpeichern(this App app, string name, string vorname, int triage, string info = "")
        {
            PatientEdit pe = app.Dialog<PatientEdit>();
            App.On(pe, () =>
            {
                App.Get<TextBox>(pe, "tbxName").Text = name;
                App.Get<TextBox>(pe, "tbxVorname").Text = vorname;
                App.Get<TextBox>(pe, "tbxGeburtsdatum").Text = "15.03.1985";
                App.Get<ComboBox>(pe, "cobxTriage").SelectedIndex = triage;
                pe.tbxDiagnoseFreitext.Text = info;
                App.Get<Button>(pe, "btnSpeichern").PerformClick();
            });
        }

        public static Patient Patient(this App app, string name)
        {
            return app.Lese(s => s.patienten.Find(x => x.name == name));
        }

        public static Patient Warten(this App app, string name)
        {
            App.Until(() => app.Patient(name) != null, "Patient " + name + " beim Server");
            return app.Patient(name);
        }

        /// <summary>btnEnewPat: bis zu drei Einsatzmittel wählen, dann die Daten.</summary>
        public static Patient NeuerPatient(this App app, string name, string vorname, params int[] ems)
        {
            Einsatz vorher = app.Ui(() => MainForm.einsatz);
            app.Click(app.Main, "btnEnewPat");
            EMzuweisenADD z = app.Dialog<EMzuweisenADD>();
            App.On(z, () =>
            {
                ComboBox[] boxen = { z.cobxEM1, z.cobxEM2, z.cobxEM3 };
                for (int i = 0; i < ems.Length; i++) boxen[i].SelectedItem = MainForm.dataEinsazmittel.Find(x => x.id == ems[i]);
                App.Get<Button>(z, "btnSpeichern").PerformClick();
            });
            app.PatientSpeichern(name, vorname, 2);
            Patient p = app.Warten(name);
            App.Until(() => app.Ui(() => MainForm.einsatz != vorher && app.C<ListBox>("lbxPatienten").Items.Cast<lbxItemPatient>().Any(x => x.id == p.id)), "Patient in der Liste des Einsatzes");
            return p;
        }

        /// <summary>Patientenliste: den Patienten wählen und übernehmen.</summary>
        public static void AusListe(this App app, int pid)
        {
            Patientenliste pl = app.Dialog<Patientenliste>();
            App.On(pl, () =>
            {
                pl.lviPat.Items.Cast<ListViewItem>().Single(x => x.Text == pid.ToString()).Selected = true;
                App.Get<Button>(pl, "btnÜbernehmen").PerformClick();
            });
        }

        /// <summary>
        /// Wartet, bis alle Antworten auf frühere Nachrichten dieses Clients angekommen sind:
        /// ein später Datensatz 10 holte sonst den Tab Einsatz nach vorn. Nachricht 20 wird mit
        /// Datensatz 6 beantwortet, der die Liste der Versorgungsstellen ersetzt.
        /// </summary>
        public static void Ruhe(this App app)
        {
            object vorher = app.Ui(() => SANobjects.versorgung);
            MainForm.sendstring(MainForm.tcpIPconnectionID + "°20°*");
            App.Until(() => app.Ui(() => SANobjects.versorgung != vorher), "Antwort auf 20");
        }

        /// <summary>Nach Ruhe() der Knopf der Station im Tab MedicalCenter, die im selben Schritt gewählt wird.</summary>
        public static void InStation(this App app, int mcid, string knopf)
        {
            app.Ruhe();
            app.Click(app.Main, knopf, () =>
            {
                app.C<TabControl>("tabMain").SelectedTab = app.C<TabPage>("tabMedicalCenter");
                ListBox lbx = app.C<ListBox>("M_lbxMC");
                lbx.SelectedItem = lbx.Items.Cast<MedicalCenter>().SingleOrDefault(x => x.id == mcid);
                return lbx.SelectedItem != null;
            });
        }

        /// <summary>Der Patient in einer Liste der Station (M_lbxRot, M_lbxGelb, m_lbxGrün, M_lbxEntlassen), oder null.</summary>
        public static Patient InListe(this App app, string liste, string name)
        {
            return app.Ui(() => app.C<ListBox>(liste).Items.Cast<Patient>().FirstOrDefault(x => x.name == name));
        }

        public static void WartenInListe(this App app, string liste, string name)
        {
            App.Until(() => app.InListe(liste, name) != null, name + " in " + liste);
        }

        /// <summary>btnMPatAdd in der gewählten Station.</summary>
        public static void Stationspatient(this App app, int mcid, string name, int triage)
        {
            app.InStation(mcid, "btnMPatAdd");
            app.PatientSpeichern(name, "Ina", triage);
            app.WartenInListe(new[] { "M_lbxRot", "M_lbxGelb", "m_lbxGrün" }[triage], name);
        }
    }
}
