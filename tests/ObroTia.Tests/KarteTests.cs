/*
 * Checks the map window GIS as it opens from each entry point: the map button, the incident
 * position button, a unit's context menu in the side panel and the station position button. Each
 * test reads the window's tabs, marker overlays and labels, and compares them with server data
 * read through app.Lese or with the client's lists. The GIS instance is taken from MainForm's
 * private field Karte by reflection, and UI state is read through app.Ui. Tests that change a unit
 * status or the section filter undo it in finally blocks, and every test closes the map at the
 * end.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using Xunit;

namespace ObroTia.Tests
{
    /// <summary>The map window (GIS) as its four starts open it, and its markers.</summary>
    [Collection("App")]
    public class KarteTests
    {
        private readonly App app;
        /// <summary>
        /// The App instance is shared through the "App" collection, but xUnit builds this class
        /// anew for each test, so Neu runs before every test.
        /// </summary>
        public KarteTests(App app) { this.app = app; app.Neu(); }

        private GIS Karte()
        {
            // Reads the private field by reflection, so it returns whichever GIS the main window
            // holds at that moment; this lets a test prove with Assert.Same that a second entry
            // point reuses the open window.
            return app.Ui(() => (GIS)typeof(MainForm).GetField("Karte", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Main));
        }

        private int[] Ids(GMapOverlay ol)
        {
            // Every marker's Tag must be a Marker, or the cast throws. The ids are sorted
            // ascending, as Erwartet and Frei also sort theirs, so arrays compare equal whatever
            // order the overlay holds its markers in.
            return app.Ui(() => ol.Markers.Select(m => ((Marker)m.Tag).id).OrderBy(x => x).ToArray());
        }

        private string[] Tabs(GIS k)
        {
            // Tab names come back in tabBox order, and the tests compare whole arrays, so that
            // order matters.
            return app.Ui(() => k.tabBox.TabPages.Cast<TabPage>().Select(t => t.Name).ToArray());
        }

        private GIS OpenMap()
        {
            // Nothing waits after the click, so the assertion below holds only if the click shows
            // the map at once.
            app.Ui(() => App.Get<Button>(app.Main, "btnMap").PerformClick());
            GIS k = Karte();
            Assert.True(app.Ui(() => k.shown && k.Visible));
            return k;
        }

        /// <summary>Ids der Versorgungsstellen mit Position, die sel auswählt, laut Server.</summary>
        private int[] Erwartet(System.Func<MedicalCenter, bool> sel)
        {
            // A station whose xPos or yPos is 0 is left out, so a station at (0, 8.65) is not
            // expected on the map.
            return app.Lese(s => s.versorgung.Where(x => sel(x) && x.xPos != 0 && x.yPos != 0).Select(x => x.id).OrderBy(x => x).ToArray());
        }

        /// <summary>Ids der Einsatzmittel im Status 1 mit Position, laut Server.</summary>
        private int[] Frei()
        {
            // Same position rule as Erwartet, and only units in status 1 count, so a unit in
            // status 2 with a full position is not expected.
            return app.Lese(s => s.einsatzmittel.Where(x => x.status == 1 && x.xPos != 0 && x.yPos != 0).Select(x => x.id).OrderBy(x => x).ToArray());
        }

        /// <summary>
        /// Öffnet das Kontextmenü auf der Kopfzeile eines Einsatzmittels im Seitenpanel (Name
        /// "id°status") wie die Menütaste (WM_CONTEXTMENU) und klickt einen Eintrag.
        /// </summary>
        private void Menü(int emid, string eintrag)
        {
            app.Ui(() =>
            {
                // Searches the panels one level below each panel of panTeamsMC11 for a name
                // starting with the id and the degree sign. Unit 2 in status 1 is named "2°1", and
                // the sign keeps id 2 from matching "21°1". First throws if the unit has no header
                // there.
                Panel p = App.Get<Panel>(app.Main, "panTeamsMC11").Controls.OfType<Panel>().SelectMany(x => x.Controls.OfType<Panel>()).First(x => x.Name.StartsWith(emid + "°"));
                // An lParam of -1 marks a keyboard-invoked context menu, so no mouse position is
                // needed.
                Message m = Message.Create(p.Handle, 0x7B, p.Handle, (IntPtr)(-1));
                // WndProc is protected, so it is called by reflection; the panel then handles the
                // message as if Windows had sent it.
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, new object[] { m });
                p.ContextMenuStrip.Items[eintrag].PerformClick();
                // The menu is closed after the click so it does not stay open for the next call.
                p.ContextMenuStrip.Close();
            });
        }

        private void Status(int emid, int status)
        {
            Menü(emid, "contextTeamsS" + status);
            // The wait checks the client's SANobjects list rather than the server, so the new
            // status has reached the client before the caller goes on.
            App.Until(() => app.Ui(() => SANobjects.einsatzmittel.Find(x => x.id == emid).status == status), "status " + status);
        }

        [Fact]
        public void MapButtonShowsStationsAndFreeUnitsWithPosition()
        {
            GIS k = OpenMap();
            // Opened from the button, the map carries no incident, unit or station tab, only the
            // settings tab.
            Assert.Equal(new[] { "tabSettings" }, Tabs(k));
            Assert.Equal(Erwartet(x => true), Ids(k.olMedicalcenter));
            Assert.Equal(Frei(), Ids(k.olEinsatzmittel));
            Assert.Contains("Sanitätsstation Bühne", app.Ui(() => k.olMedicalcenter.Markers.Select(m => m.ToolTipText).ToArray()));
            app.Ui(() => k.Close());
            Assert.False(k.shown);
        }

        [Fact]
        public void OnlyUnitsInStatus1WithPositionGetAMarkerAndTheOpenMapFollows()
        {
            // The server data must hold a free unit with a position and a unit in status 2 lacking
            // one; First throws otherwise.
            var (mitPos, ohnePos) = app.Lese(s => (
                s.einsatzmittel.First(x => x.status == 1 && x.xPos != 0 && x.yPos != 0).id,
                s.einsatzmittel.First(x => x.status == 2 && (x.xPos == 0 || x.yPos == 0)).id));
            GIS k = OpenMap();
            try
            {
                // Leaving status 1 should remove this unit's marker. The next line frees a unit
                // that has no position, so it must still get no marker.
                Status(mitPos, 2); // mit Position, nicht frei
                Status(ohnePos, 1); // frei, ohne Position
                // The open map has to follow both changes without being reopened.
                App.Until(() => Ids(k.olEinsatzmittel).SequenceEqual(Frei()), "the markers of the free units");
                Assert.DoesNotContain(mitPos, Ids(k.olEinsatzmittel));
                Assert.DoesNotContain(ohnePos, Ids(k.olEinsatzmittel));
            }
            finally
            {
                // The finally block restores both statuses so later tests find the server data as
                // before.
                Status(ohnePos, 2);
                Status(mitPos, 1);
            }
            // After its return to status 1, the first unit's marker must reappear on the still
            // open map.
            App.Until(() => Ids(k.olEinsatzmittel).Contains(mitPos), "the marker of the free unit");
            app.Ui(() => k.Close());
        }

        [Fact]
        public void StationMarkerOnlyForTheChosenSection()
        {
            GIS k = OpenMap();
            ComboBox abschnitt = App.Get<ComboBox>(app.Main, "cobxAbschnitt");
            try
            {
                app.Ui(() => abschnitt.SelectedItem = abschnitt.Items.Cast<Einsatzabschnitt>().First(x => x.name == "Hauptbühne"));
                // Expected stations are those whose abschnitt is 3, and station 1 must drop out of
                // the overlay.
                App.Until(() => Ids(k.olMedicalcenter).SequenceEqual(Erwartet(x => x.abschnitt == 3)), "the stage station alone");
                Assert.DoesNotContain(1, Ids(k.olMedicalcenter));
            }
            finally
            {
                // Index 0 brings back every station, as the wait below expects.
                app.Ui(() => abschnitt.SelectedIndex = 0);
            }
            App.Until(() => Ids(k.olMedicalcenter).SequenceEqual(Erwartet(x => true)), "all stations again");
            app.Ui(() => k.Close());
        }

        [Fact]
        public void IncidentWithoutPositionShowsItsAddressAndTheMapStays()
        {
            GIS k = OpenMap();
            // The position is kept to prove the map does not move for an incident without
            // coordinates.
            PointLatLng vorher = app.Ui(() => k.gMap.Position);
            app.Ui(() =>
            {
                TabControl tabs = App.Get<TabControl>(app.Main, "tabMain");
                tabs.SelectedTab = tabs.TabPages["tabEinsatz"];
                App.Get<Button>(app.Main, "btnNewEinsatz").PerformClick();
                App.Get<TextBox>(app.Main, "tbxEinsatzort").Text = "Kiosk am Steg";
                App.Get<TextBox>(app.Main, "tbxStraße").Text = "Uferweg 3";
                App.Get<TextBox>(app.Main, "tbxOrt").Text = "Lindenau";
                App.Get<Button>(app.Main, "btnEsave").PerformClick();
            });
            TextBox id = App.Get<TextBox>(app.Main, "tbxID");
            // tbxID shows "[neu]" until the save has given the incident an id.
            App.Until(() => app.Ui(() => id.Text != "[neu]"), "the new incident id");
            app.Ui(() => App.Get<Button>(app.Main, "btnEPosition").PerformClick());

            Assert.Same(k, Karte());
            // The open window is reused, and the incident tab is placed before the settings tab.
            Assert.Equal(new[] { "tabEinsatz", "tabSettings" }, Tabs(k));
            Assert.Equal("ID: " + app.Ui(() => id.Text), app.Ui(() => k.E_lblID.Text));
            Assert.Equal("Kiosk am Steg", app.Ui(() => k.E_lblObjekt.Text));
            // Street and place are joined with ", ".
            Assert.Equal("Uferweg 3, Lindenau", app.Ui(() => k.E_lblAdresse.Text));
            Assert.Equal(vorher, app.Ui(() => k.gMap.Position));
            // Without a position no work marker is placed.
            Assert.Empty(app.Ui(() => k.olWork.Markers.ToArray()));
            app.Ui(() => k.Close());
        }

        [Fact]
        public void UnitFromTheSidePanelShowsItsCallSignAndType()
        {
            // The map opens straight from unit 2's context menu, without the map button first.
            Menü(2, "contextTeamsGIS");
            GIS k = Karte();
            Assert.True(app.Ui(() => k.shown));
            Assert.Equal(new[] { "tabEM", "tabSettings" }, Tabs(k));
            Assert.Equal("Seepark 85-1", app.Ui(() => k.EM_lblNAME.Text));
            Assert.Equal("KTW", app.Ui(() => k.EM_lblFunk.Text));
            Assert.Equal(new PointLatLng(49.8698, 8.6521), app.Ui(() => k.gMap.Position));
            app.Ui(() => k.Close());
        }

        [Fact]
        public void StationShowsItsPlacesAndOccupiedPlaces()
        {
            app.Ui(() =>
            {
                TabControl tabs = App.Get<TabControl>(app.Main, "tabMain");
                tabs.SelectedTab = tabs.TabPages["tabMedicalCenter"];
                ListBox mc = App.Get<ListBox>(app.Main, "M_lbxMC");
                mc.SelectedItem = mc.Items.Cast<MedicalCenter>().First(x => x.name == "Sanitätsstation Bühne");
                App.Get<Button>(app.Main, "btnMPosition").PerformClick();
            });
            GIS k = Karte();
            Assert.True(app.Ui(() => k.shown));
            Assert.Equal(new[] { "tabMC", "tabSettings" }, Tabs(k));
            Assert.Equal("Sanitätsstation Bühne", app.Ui(() => k.MC_lblName.Text));
            Assert.Equal("7 1 2 4", app.Ui(() => string.Join(" ", k.MC_lblPlätzeG.Text, k.MC_lblPlätze1.Text, k.MC_lblPlätze2.Text, k.MC_lblPlätze3.Text)));
            // Occupied places are the items in the main window's red, yellow and green lists
            // together, compared as text with the station's label.
            int belegt = app.Ui(() => App.Get<ListBox>(app.Main, "M_lbxRot").Items.Count + App.Get<ListBox>(app.Main, "M_lbxGelb").Items.Count + App.Get<ListBox>(app.Main, "m_lbxGrün").Items.Count);
            Assert.Equal(belegt.ToString(), app.Ui(() => k.MC_lblFPlätzeG.Text));
            Assert.Equal(new PointLatLng(49.8712, 8.6548), app.Ui(() => k.gMap.Position));
            app.Ui(() => k.Close());
        }
    }
}
