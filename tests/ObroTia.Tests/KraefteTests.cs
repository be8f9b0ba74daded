/*
 * Checks the Kräftemanagement window, opened from the main window's settings button. Tests create
 * sections, stations, units and persons through its forms, then check the section tree
 * trvAbschnitte, the staff tree trvEinsatzkräfte, the client's SANobjects lists, the main window
 * and server data from app.Lese. Each helper fills a form and clicks inside one app.Ui call, then
 * waits through App.Until until the new object has an id in the client lists and a node in the
 * tree. Names get a Unique suffix so that lookups by name find the object just created. Every test
 * closes the window in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObroTia.Tests
{
    /// <summary>The Kräftemanagement window, opened from the main window as a user opens it.</summary>
    [Collection("App")]
    public class KraefteTests
    {
        private readonly App app;
        /// <summary>
        /// xUnit builds this class for each test, so Neu runs before every test on the shared App.
        /// </summary>
        public KraefteTests(App app) { this.app = app; app.Neu(); }

        [Fact]
        public void NewSectionStationAndUnitShowInTheTreeAndTheMainWindow()
        {
            Kräftemanagement k = Open();
            try
            {
                string name = Unique("Ost");
                int a = NewSection(k, name);
                // A new section must also appear in the main window's section combo box, compared
                // by ToString.
                Assert.Contains(name, app.Ui(() => App.Get<ComboBox>(app.Main, "cobxAbschnitt").Items.Cast<object>().Select(x => x.ToString()).ToList()));

                int mc = NewStation(k, a, Unique("Station"));
                int em = NewUnit(k, a, Unique("Trupp"));
                Assert.Equal(a, app.Ui(() => SANobjects.einsatzmittel.Find(x => x.id == em).abschnitt));
                // The client's MedicalCenter object itself must be an item of the main window's
                // station list.
                Assert.Contains(app.Ui(() => SANobjects.versorgung.Find(x => x.id == mc)), app.Ui(() => App.Get<ListBox>(app.Main, "M_lbxMC").Items.Cast<object>().ToList()));

                // the unit's call sign, changed in the side panel
                string neu = Unique("Trupp neu");
                app.Ui(() =>
                {
                    Select(k, 2, em);
                    App.Get<TextBox>(k, "tbxFunkruf_T2").Text = neu;
                    App.Get<Button>(k, "btnSave_T2").PerformClick();
                });
                // The tree shows a unit as call sign plus type in brackets; NewUnit sets the type
                // to RTW.
                App.Until(() => app.Ui(() => Node(k, 2, em)?.Text == neu + " [RTW]"), "renamed unit in the tree");
                // A unit node sits under its section's unit group node, so Parent.Parent is the
                // section node, whose tag carries the section id.
                Assert.Equal(a, ((treeValues)app.Ui(() => Node(k, 2, em).Parent.Parent.Tag)).id);
            }
            finally { Close(k); }
        }

        [Fact]
        public void ClosedAndOpenedAgainTheTreeIsIntact()
        {
            Kräftemanagement k = Open();
            // Texts holds every node text in depth-first order, so the comparison below also
            // checks nesting order.
            List<string> before = app.Ui(() => Texts(k));
            Close(k);
            k = Open();
            try
            {
                Assert.Equal(before, app.Ui(() => Texts(k)));
                // The first unit's "funkruf [typ]" text must be in the tree, so units are loaded,
                // not just sections.
                Assert.Contains(app.Ui(() => SANobjects.einsatzmittel[0].funkruf + " [" + SANobjects.einsatzmittel[0].typ + "]"), before);
            }
            finally { Close(k); }
        }

        [Fact]
        public void DissolvingASectionMovesAllItsMembersToTheChosenOne()
        {
            Kräftemanagement k = Open();
            try
            {
                int a = NewSection(k, Unique("Alt"));
                int b = NewSection(k, Unique("Ziel"));
                int mc = NewStation(k, a, Unique("Station"));
                int em = NewUnit(k, a, Unique("Trupp"));
                int p = NewPerson(k, Unique("Meier"), a, 7);
                // The lambda switches to the section view and returns whether section a could be
                // selected before btnAD_T0 is clicked.
                app.Click(k, "btnAD_T0", () => { View(k, false); return Select(k, 1, a); });
                AbschnittÄndern d = app.Dialog<AbschnittÄndern>();
                app.Ui(() =>
                {
                    List<Einsatzabschnitt> others = d.cobxAbschnitt.Items.Cast<Einsatzabschnitt>().ToList();
                    // The section being dissolved is not offered as a target.
                    Assert.DoesNotContain(others, x => x.id == a);
                    d.cobxAbschnitt.SelectedItem = others.Single(x => x.id == b);
                    App.Get<Button>(d, "button1").PerformClick();
                });

                // Done when a's node is gone and both the unit and the station sit, through their
                // group nodes, under b's node.
                App.Until(() => app.Ui(() => Node(k, 1, a) == null && Node(k, 2, em)?.Parent.Parent == Node(k, 1, b)
                    && Node(k, 3, mc)?.Parent.Parent == Node(k, 1, b)), "members under the chosen section in the tree");
                Assert.DoesNotContain(app.Lese(s => s.einsatzabschnitte.ToList()), x => x.id == a);
                // The person is moved both on the server and in the client list.
                Assert.Equal(b, app.Lese(s => s.personal.Single(x => x.id == p).einsatzabschnitt));
                Assert.Equal(b, app.Ui(() => SANobjects.einsatzkräfte.Single(x => x.id == p).einsatzabschnitt));
            }
            finally { Close(k); }
        }

        [Fact]
        public void OutOfServiceTakesStationAndUnitOutOfTheirSection()
        {
            Kräftemanagement k = Open();
            try
            {
                int a = NewSection(k, Unique("Dienst"));
                string station = Unique("Station"), trupp = Unique("Trupp");
                int mc = NewStation(k, a, station);
                int em = NewUnit(k, a, trupp);

                // btnAD_T1 takes the selected station out of service; the wait ends when its node
                // has left the tree.
                app.Ui(() => { Select(k, 3, mc); App.Get<Button>(k, "btnAD_T1").PerformClick(); });
                App.Until(() => app.Ui(() => Node(k, 3, mc) == null), "station gone from the tree");
                app.Ui(() => { Select(k, 2, em); App.Get<Button>(k, "btnAD_T2").PerformClick(); });
                App.Until(() => app.Ui(() => Node(k, 2, em) == null), "unit gone from the tree");

                // Out of service shows as abschnitt -1, the same value NewPerson uses for a person
                // not in a section.
                Assert.Equal(-1, app.Ui(() => SANobjects.versorgung.Single(x => x.id == mc).abschnitt));
                Assert.Equal(-1, app.Ui(() => SANobjects.einsatzmittel.Single(x => x.id == em).abschnitt));
                // nor in the side panel, though all sections are shown
                string[] panel = app.Ui(() => RawClient.All(App.Get<Control>(app.Main, "gbxTeam")).Select(c => c.Text).ToArray());
                Assert.DoesNotContain(station, panel);
                // Unit texts are checked with Contains, since a unit's text in the panel holds
                // more than its call sign.
                Assert.DoesNotContain(panel, t => t.Contains(trupp));
            }
            finally { Close(k); }
        }

        [Fact]
        public void NewPersonAndChangedSectionShowInTheStaffTree()
        {
            Kräftemanagement k = Open();
            try
            {
                int a = NewSection(k, Unique("Personal A"));
                int b = NewSection(k, Unique("Personal B"));
                int p = NewPerson(k, Unique("Krause"), a, 5);
                NewPerson(k, Unique("Roth"), b, 5);

                ComboBox box = App.Get<ComboBox>(k, "cobxAbschnitt_T3");
                app.Ui(() =>
                {
                    TreeView t = App.Get<TreeView>(k, "trvEinsatzkräfte");
                    // Staff nodes carry the person id as an int Tag; selecting one fills
                    // cobxAbschnitt_T3 with the person's section.
                    t.SelectedNode = All(t.Nodes).Single(x => (int)x.Tag == p);
                });
                Assert.Equal(a, app.Ui(() => ((Einsatzabschnitt)box.SelectedItem).id));
                app.Ui(() =>
                {
                    box.SelectedItem = box.Items.Cast<Einsatzabschnitt>().Single(x => x.id == b);
                    App.Get<Button>(k, "btnSave_T3").PerformClick();
                });
                // In the default grouping the group node's text is the section as "name
                // [funkruf]", as built by SectionText.
                App.Until(() => app.Ui(() => StaffGroup(k, p) == SectionText(b)), "person under the new section");
                Assert.Equal(b, app.Lese(s => s.personal.Single(x => x.id == p).einsatzabschnitt));
            }
            finally { Close(k); }
        }

        [Theory]
        [InlineData(1, "Rettungssanitäter")]
        [InlineData(2, "Gruppenführer")]
        public void TheStaffTreeGroupsAsChosen(int gruppierung, string gruppe)
        {
            Kräftemanagement k = Open();
            try
            {
                // MED 5 = Rettungssanitäter, FÜ 3 = Gruppenführer
                int p = NewPerson(k, Unique("Lang"), -1, 5);
                // Index 1 groups by MED qualification and 2 by FÜ, as the two InlineData rows
                // expect.
                app.Ui(() => App.Get<ComboBox>(k, "cobxGruppierung").SelectedIndex = gruppierung);
                Assert.Equal(gruppe, app.Ui(() => StaffGroup(k, p)));
            }
            finally { Close(k); }
        }

        // ---------------------------------------------------------------- helpers
        private static int counter;
        /// <summary>
        /// Ticks modulo 100000 followed by the counter: ticks ending in 12345 with the counter
        /// reaching 3 give "Ost 123453". The counter keeps names distinct even when two calls read
        /// the same ticks.
        /// </summary>
        private static string Unique(string name) { return name + " " + DateTime.Now.Ticks % 100000 + ++counter; }

        private Kräftemanagement Open()
        {
            app.Click(app.Main, "btnSettings");
            Kräftemanagement k = app.Dialog<Kräftemanagement>();
            // The section tree is ready once it has its single root node.
            App.Until(() => app.Ui(() => App.Get<TreeView>(k, "trvAbschnitte").Nodes.Count == 1), "section tree");
            return k;
        }

        private void Close(Kräftemanagement k)
        {
            app.Ui(() => k.Close());
            App.Until(() => !app.Ui(() => k.Visible), "window closed");
        }

        /// <summary>
        /// Walks the tree depth-first, each node before its children.
        /// </summary>
        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode m in All(n.Nodes)) yield return m;
            }
        }

        private static List<string> Texts(Kräftemanagement k)
        {
            return All(App.Get<TreeView>(k, "trvAbschnitte").Nodes).Select(x => x.Text).ToList();
        }

        /// <summary>The node of the section tree for a section (1), unit (2) or station (3), or null.</summary>
        private static TreeNode Node(Kräftemanagement k, int type, int id)
        {
            // Every node's Tag must be a treeValues, or the cast throws; group nodes carry the
            // negative types -2 and -3.
            return All(App.Get<TreeView>(k, "trvAbschnitte").Nodes).FirstOrDefault(x => ((treeValues)x.Tag).type == type && ((treeValues)x.Tag).id == id);
        }

        /// <summary>Selects the node; false while the tree does not hold it.</summary>
        private static bool Select(Kräftemanagement k, int type, int id)
        {
            // The assignment yields the node it set, so the result is false when Node found
            // nothing.
            return (App.Get<TreeView>(k, "trvAbschnitte").SelectedNode = Node(k, type, id)) != null;
        }

        private static string SectionText(int id)
        {
            // Looks in KMeinsatzabschnitte; an unknown id leaves a null and throws on the next
            // line.
            Einsatzabschnitt a = SANobjects.KMeinsatzabschnitte.Find(x => x.id == id);
            return a.name + " [" + a.funkruf + "]";
        }

        /// <summary>The group node of the staff tree a person is under.</summary>
        private static string StaffGroup(Kräftemanagement k, int id)
        {
            // Root nodes are skipped, so only nodes below a group are cast to int and matched.
            TreeNode n = All(App.Get<TreeView>(k, "trvEinsatzkräfte").Nodes).FirstOrDefault(x => x.Parent != null && (int)x.Tag == id);
            return n?.Parent.Text;
        }

        private static void View(Kräftemanagement k, bool staff)
        {
            // btnEinsatzkräfte switches between the panels, so it is clicked only when panEK's
            // visibility differs from the wanted view.
            if (App.Get<Panel>(k, "panEK").Visible != staff) App.Get<Button>(k, "btnEinsatzkräfte").PerformClick();
        }

        private int NewSection(Kräftemanagement k, string name)
        {
            app.Ui(() =>
            {
                View(k, false);
                TreeView t = App.Get<TreeView>(k, "trvAbschnitte");
                // With the root selected, btnNew creates a section rather than a member.
                t.SelectedNode = t.Nodes[0];
                App.Get<Button>(k, "btnNew").PerformClick();
                App.Get<TextBox>(k, "tbxName_T0").Text = name;
                App.Get<TextBox>(k, "tbxFunkruf_T0").Text = "Funk " + name;
                App.Get<Button>(k, "btnSave_T0").PerformClick();
            });
            int id = 0;
            // id is set inside the condition, so the last value read is returned once the section
            // exists with an id and a tree node.
            App.Until(() => app.Ui(() => (id = SANobjects.KMeinsatzabschnitte.Find(x => x.name == name)?.id ?? 0) > 0 && Node(k, 1, id) != null), "new section in the tree");
            return id;
        }

        /// <summary>A station or unit through the group node of its kind (-3, -2) in the section.</summary>
        private int NewMember(Kräftemanagement k, int section, int group, Action fill, Func<int> created, string what)
        {
            app.Ui(() =>
            {
                View(k, false);
                // Single requires exactly one group node of that type under the section.
                App.Get<TreeView>(k, "trvAbschnitte").SelectedNode = Node(k, 1, section).Nodes.Cast<TreeNode>().Single(x => ((treeValues)x.Tag).type == group);
                App.Get<Button>(k, "btnNew").PerformClick();
                fill();
            });
            int id = 0;
            // Negating the group type gives the member type: -3 gives 3 for a station, -2 gives 2
            // for a unit.
            App.Until(() => app.Ui(() => (id = created()) > 0 && Node(k, -group, id) != null), what);
            return id;
        }

        private int NewStation(Kräftemanagement k, int section, string name)
        {
            return NewMember(k, section, -3, () =>
            {
                App.Get<TextBox>(k, "tbxName_T1").Text = name;
                App.Get<TextBox>(k, "tbxPlätze1_T1").Text = "1";
                App.Get<TextBox>(k, "tbxPlätze2_T1").Text = "2";
                App.Get<TextBox>(k, "tbxPlätze3_T1").Text = "3";
                App.Get<Button>(k, "btnSave_T1").PerformClick();
            }, () => SANobjects.versorgung.Find(x => x.name == name)?.id ?? 0, "new station in the tree");
        }

        private int NewUnit(Kräftemanagement k, int section, string funkruf)
        {
            return NewMember(k, section, -2, () =>
            {
                App.Get<TextBox>(k, "tbxFunkruf_T2").Text = funkruf;
                App.Get<ComboBox>(k, "cobxTyp_T2").Text = "RTW";
                App.Get<Button>(k, "btnSave_T2").PerformClick();
            }, () => SANobjects.einsatzmittel.Find(x => x.funkruf == funkruf)?.id ?? 0, "new unit in the tree");
        }

        /// <summary>A person with MED qualification med and FÜ 3, in a section (-1 außer Dienst).</summary>
        private int NewPerson(Kräftemanagement k, string name, int section, int med)
        {
            app.Ui(() =>
            {
                View(k, true);
                App.Get<Button>(k, "btnNew_T3").PerformClick();
                App.Get<TextBox>(k, "tbxName_T3").Text = name;
                App.Get<TextBox>(k, "tbxVorname_T3").Text = "Eva";
                App.Get<ComboBox>(k, "cobxMED_T3").SelectedIndex = med;
                App.Get<ComboBox>(k, "cobxFÜ_T3").SelectedIndex = 3;
                ComboBox box = App.Get<ComboBox>(k, "cobxAbschnitt_T3");
                // Single requires the section, or -1, to be among the combo's items.
                box.SelectedItem = box.Items.Cast<Einsatzabschnitt>().Single(x => x.id == section);
                // A status is chosen only for a person placed in a section.
                if (section != -1) App.Get<ComboBox>(k, "cobxStatus_T3").SelectedIndex = 0;
                App.Get<Button>(k, "btnSave_T3").PerformClick();
            });
            int id = 0;
            // Waits until the person has an id and a group node above it in the staff tree.
            App.Until(() => app.Ui(() => (id = SANobjects.einsatzkräfte.Find(x => x.name == name)?.id ?? 0) > 0 && StaffGroup(k, id) != null), "new person in the staff tree");
            return id;
        }
    }
}
