/*
 * Checks that the main window's lists match the server's state and stay correct when records from
 * a second RawClient connection change them. Expected values come from the server through app.Lese
 * or from the client's SANobjects. Shown controls are read with app.Ui on the UI thread. Where a
 * record arrives asynchronously, the tests poll with App.Until. Tests that resize gbxTeam put its
 * width back in finally, so the next test starts with the window's own layout.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObroTia.Tests
{
    /// <summary>The start-up lists, the side panel of units and stations and the station tab.</summary>
    [Collection("App")]
    public class ListTests
    {
        private readonly App app;
        /// <summary>
        /// xUnit builds a new instance for each test, so app.Neu runs once before every test in
        /// this class.
        /// </summary>
        public ListTests(App app) { this.app = app; app.Neu(); }

        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, and the first six are kept. Names
        /// built from this tag match only this test's patients in lookups by name or by suffix.
        /// </summary>
        private static string Tag() { return Guid.NewGuid().ToString("N").Substring(0, 6); }

        /// <summary>The texts under a control of the main window.</summary>
        private string[] Texts(string root)
        {
            // RawClient.All skips hidden controls and their children, so a patient row in a
            // collapsed station or unit is missing from the result; the tests rely on this with
            // Contains and DoesNotContain.
            return app.Ui(() => RawClient.All(App.Get<Control>(app.Main, root)).Select(c => c.Text).ToArray());
        }

        [Fact]
        public void StartListsFillSectionsStationsStaffAndSidePanel()
        {
            // Builds every expectation in one server read: unit rows as "| funkruf [typ]", station
            // names, the section list headed by the "ALLE ABSCHNITTE" entry, and staff ids.
            var (units, stations, sections, staff) = app.Lese(s => (
                s.einsatzmittel.Select(x => "| " + x.funkruf + " [" + x.typ + "]").ToArray(),
                s.versorgung.Select(x => x.name).ToArray(),
                new[] { "ALLE ABSCHNITTE" }.Concat(s.einsatzabschnitte.Select(x => x.name)).ToArray(),
                s.personal.Select(x => x.id).ToArray()));
            // Assert.Equal on arrays compares element by element, so the combo box must list the
            // sections in the server's order, not just the same set.
            Assert.Equal(sections, app.Ui(() => App.Get<ComboBox>(app.Main, "cobxAbschnitt").Items.Cast<object>().Select(x => x.ToString()).ToArray()));
            Assert.Equal(stations, app.Ui(() => App.Get<ListBox>(app.Main, "M_lbxMC").Items.Cast<object>().Select(x => x.ToString()).ToArray()));
            Assert.Equal(staff, app.Ui(() => SANobjects.einsatzkräfte.Select(x => x.id).ToArray()));
            string[] panel = Texts("gbxTeam");
            // EndsWith is used because a unit label carries a status prefix before "| ", as in "4
            // | Trupp Süd 1 [Fußtrupp]" in a later test.
            foreach (string u in units) Assert.Contains(panel, t => t.EndsWith(u));
            foreach (string st in stations) Assert.Contains(st, panel);
        }

        [Fact]
        public void SidePanelHasOneOrTwoColumnsAndStationsOpenToTheirBeds()
        {
            // The tag keeps this patient apart from patients that earlier tests placed in station
            // 1.
            string name = "Rot" + Tag() + ", Anna";
            using (var other = new RawClient())
            {
                // Record 32 for station 1; replacing ", " by "°" splits the display name into
                // separate surname and first-name fields.
                other.Send("32°1°" + name.Replace(", ", "°") + "°1980°1°1°w°°°°°1°1°°");
                // The socket closes when the using block ends, so the test waits here until the
                // client has the patient in station 1.
                App.Until(() => app.Ui(() => SANobjects.MCOverview.Exists(m => m.patient.Exists(p => p.name == name))), "patient in station 1");
            }
            GroupBox gbx = App.Get<GroupBox>(app.Main, "gbxTeam");
            int width = app.Ui(() => gbx.Width);
            // Returns the first visible label with this text. A station row in a hidden column is
            // not found, which would make First throw.
            Func<string, Label> row = text => app.Ui(() => RawClient.All(gbx).OfType<Label>().First(l => l.Text == text));
            try
            {
                // Each width is set and read in one step on the UI thread, so no layout of the
                // main window comes in between.
                Assert.Equal("False panTeamsMC11", app.Ui(() =>
                {
                    // At width 300 the second column panTeamsMC20 is hidden, and the station's row
                    // sits three parents below panTeamsMC11.
                    gbx.Width = 300;
                    return App.Get<Panel>(app.Main, "panTeamsMC20").Visible + " " + row("Sanitätsstation Nord").Parent.Parent.Parent.Name;
                }));
                string[] open = null;
                Assert.Equal("panTeamsMC21", app.Ui(() =>
                {
                    // At width 600 the same station moves into the second column, panTeamsMC21.
                    gbx.Width = 600;
                    string column = row("Sanitätsstation Nord").Parent.Parent.Parent.Name;
                    // Before the double-click the station is collapsed, so its patient's name is
                    // not among the visible texts.
                    Assert.DoesNotContain(name, Texts("gbxTeam"));
                    RawClient.Raise(row("Sanitätsstation Nord"), "OnDoubleClick");
                    // The open rows are read inside the same UI step, before any later layout can
                    // rebuild the column.
                    open = Texts("panTeamsMC21");
                    return column;
                }));
                Assert.Contains(name, open);
                Assert.Equal(2 + 3 + 5 - 1, open.Count(t => t == "-")); // station 1: 2 red, 3 yellow, 5 green places, one taken

                // The label reading "5" is a sibling in the station row's parent. After this click
                // the patient is hidden again, so that label collapses the station.
                app.Ui(() => RawClient.Raise(row("Sanitätsstation Nord").Parent.Controls.OfType<Label>().Single(l => l.Text == "5"), "OnClick"));
                Assert.DoesNotContain(name, Texts("gbxTeam"));
            }
            finally
            {
                // Restores the width read before the test, even when an assertion failed.
                app.Ui(() => gbx.Width = width);
            }
        }

        [Fact]
        public void RebuiltListsFreeTheirOldRows()
        {
            // Each column holds rows of the panels named here; the fourth, panTeamsMC21, takes
            // part only at the two-column width.
            string[] lists = { "panOffeneEinsätze1", "panPatienten1", "panTeamsMC11", "panTeamsMC21" };
            GroupBox gbx = App.Get<GroupBox>(app.Main, "gbxTeam");
            int width = app.Ui(() => gbx.Width);
            try
            {
                using (var other = new RawClient())
                {
                    // a new incident (record 8), a station patient (6 and 9), another status (7)
                    int status = 1;
                    // Each call sends all three kinds of record, so every list is rebuilt. The
                    // status toggles through status = 3 - status: it starts at 1, so the first
                    // call sends 2, the next 1, then 2 again.
                    Action anew = () =>
                    {
                        other.Send("11°Steg°0°0°°°Lindenau°Wache°2026°7°4°14°0°0°°");
                        other.Send("32°1°Alt" + Tag() + "°Eva°1970°3°3°w°°°°°3°4°°");
                        other.Send("30°4°" + (status = 3 - status) + "°2026°7°4°14°2°0");
                    };
                    anew();
                    // Waits for rows first: an empty old array would make All(c => c.IsDisposed)
                    // pass without testing anything.
                    App.Until(() => app.Ui(() => App.Get<Panel>(app.Main, "panOffeneEinsätze1").Controls.Count > 0 && App.Get<Panel>(app.Main, "panPatienten1").Controls.Count > 0), "incident and patient rows");
                    foreach (int w in new[] { 300, 600 }) // one column (panTeamsMC21 unused), then two
                    {
                        Control[] old = app.Ui(() =>
                        {
                            gbx.Width = w;
                            // Resizes and collects the current child controls in one UI step:
                            // three panels at 300, four at 600.
                            return lists.Take(w == 300 ? 3 : 4).SelectMany(n => App.Get<Control>(app.Main, n).Controls.Cast<Control>()).ToArray();
                        });
                        anew();
                        // Each old row must end up disposed, not just taken off its panel.
                        App.Until(() => app.Ui(() => old.All(c => c.IsDisposed)), "old rows freed");
                    }
                }
            }
            finally
            {
                // Puts the original width back whether or not the rebuild checks passed.
                app.Ui(() => gbx.Width = width);
            }
        }

        [Fact]
        public void UnitOpensWithItsArrowToItsPatientsAndStaysOpenAcrossANewList()
        {
            string name = "Gelb" + Tag() + ", Ben";
            using (var other = new RawClient())
            {
                other.Send("11°Steg°0°0°°°Lindenau°Wache°2026°7°4°14°0°0°°");
                // Field 2 of the first record 11 received by this connection is used as the new
                // incident's id for the following records.
                string eid = other.Wait("11")[2];
                other.Send("14°" + eid + "°4°2026°7°4°14°1°0");
                other.Send("17°" + eid + "°" + name.Replace(", ", "°") + "°1990°2°2°m°°°°°2°2°°4");
                // Waits until unit 4 holds the patient; the unit is still collapsed, so the name
                // is not shown.
                App.Until(() => app.Ui(() => SANobjects.einsatzmittel.Find(x => x.id == 4).patient.Exists(p => p.name == name)), "patient of unit 4");
                Assert.DoesNotContain(name, Texts("gbxTeam"));

                // The arrow is the label named with the prefix "4°" whose text is "6". Single
                // throws if unit 4 shows no such label, or more than one.
                app.Ui(() => RawClient.Raise(RawClient.All(App.Get<Control>(app.Main, "gbxTeam")).OfType<Label>().Single(l => l.Name.StartsWith("4°") && l.Text == "6"), "OnClick"));
                Assert.Contains(name, Texts("gbxTeam"));

                // Another dispatcher's status sends the units anew: the unit stays open.
                other.Send("30°4°4°2026°7°4°14°2°0");
                // The status prefix in the row text shows that the unit list from the other
                // connection has been applied.
                App.Until(() => Texts("gbxTeam").Contains("4  | Trupp Süd 1 [Fußtrupp]"), "status 4 of unit 4");
                Assert.Contains(name, Texts("gbxTeam"));
            }
            // Double-clicking the unit's row collapses it again, which hides the patient.
            app.Ui(() => RawClient.Raise(RawClient.All(App.Get<Control>(app.Main, "gbxTeam")).OfType<Label>().Single(l => l.Text == "4  | Trupp Süd 1 [Fußtrupp]"), "OnDoubleClick"));
            Assert.DoesNotContain(name, Texts("gbxTeam"));
        }

        [Fact]
        public void StationTabListsItsPatientsByTriageAndDischarged()
        {
            string tag = Tag();
            using (var other = new RawClient())
            {
                for (int triage = 1; triage <= 3; triage++)
                    other.Send("32°2°T" + triage + tag + "°Eva°1970°3°3°w°°°°°" + triage + "°4°°");
                // Waits until all three tagged patients are in station 2, so the lists below are
                // complete when read.
                App.Until(() => app.Ui(() => SANobjects.versorgung.Find(x => x.id == 2).patient.Count(p => p.name.EndsWith(tag)) == 3), "three patients in station 2");
                ListBox mc = App.Get<ListBox>(app.Main, "M_lbxMC");
                // Choosing station 2 fills the triage lists of the station tab.
                app.Ui(() => mc.SelectedItem = SANobjects.versorgung.Find(x => x.id == 2));
                // Keeps only entries with this test's tag, so patients left by other tests don't
                // count. Entries appear as "surname, first name".
                Func<string, string[]> list = lbx => app.Ui(() => App.Get<ListBox>(app.Main, lbx).Items.Cast<object>().Select(x => x.ToString()).Where(x => x.Contains(tag)).ToArray());
                // Triage 1 goes to the red list, 2 to yellow and 3 to green.
                Assert.Equal(new[] { "T1" + tag + ", Eva" }, list("M_lbxRot"));
                Assert.Equal(new[] { "T2" + tag + ", Eva" }, list("M_lbxGelb"));
                Assert.Equal(new[] { "T3" + tag + ", Eva" }, list("m_lbxGrün"));

                // Discharged by another dispatcher: the station stays chosen, the patient moves.
                int pid = app.Ui(() => SANobjects.versorgung.Find(x => x.id == 2).patient.Find(p => p.name == "T2" + tag).id);
                other.Send("34°2°" + pid);
                // No station is chosen again here, so the discharged list updates while station 2
                // stays selected.
                App.Until(() => list("M_lbxEntlassen").Length == 1, "discharged patient");
                Assert.Empty(list("M_lbxGelb"));
            }
        }
    }
}
