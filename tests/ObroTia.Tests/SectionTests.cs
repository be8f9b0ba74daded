/*
 * Tests the section choice in the main window. The section combo box stays hidden while the lock
 * screen is up and appears after a correct login. Choosing a section narrows gbxTeam to that
 * section's units and stations and sets a status bar label. The unit list sent anew by another
 * connection must keep the chosen filter. Each test restores the unlocked window or "ALLE
 * ABSCHNITTE" in finally, so the next test starts from the full view.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObroTia.Tests
{
    /// <summary>Section choice (20) after unlocking the lock screen.</summary>
    [Collection("App")]
    public class SectionTests
    {
        private readonly App app;
        public SectionTests(App app) { this.app = app; app.Neu(); }

        private string[] Panel()
        {
            // Only visible texts are collected, so units filtered out of the panel are absent.
            return app.Ui(() => RawClient.All(App.Get<Control>(app.Main, "gbxTeam")).Select(c => c.Text).ToArray());
        }

        private string StatusBarSection()
        {
            // The status bar item lblEAx shows the chosen section.
            return app.Ui(() => App.Get<StatusStrip>(app.Main, "statusStrip1").Items["lblEAx"].Text);
        }

        private void Choose(string section)
        {
            ComboBox cobx = App.Get<ComboBox>(app.Main, "cobxAbschnitt");
            // Single throws unless exactly one item has this text. Setting SelectedItem on the UI
            // thread triggers the same handling as a user's choice.
            app.Ui(() => cobx.SelectedItem = cobx.Items.Cast<object>().Single(x => x.ToString() == section));
        }

        [Fact]
        public void SectionChosenAfterUnlockingNarrowsTheSidePanel()
        {
            // btnLogin brings up the lock screen, and the section box is hidden while it shows.
            app.Ui(() => App.Get<Button>(app.Main, "btnLogin").PerformClick());
            Assert.False(app.Ui(() => App.Get<ComboBox>(app.Main, "cobxAbschnitt").Visible));
            app.Ui(() =>
            {
                App.Get<TextBox>(app.Main, "tbxUser").Text = App.User;
                App.Get<TextBox>(app.Main, "tbxPasswort").Text = App.Password;
                App.Get<Button>(app.Main, "btnAnmelden").PerformClick();
            });
            // After a correct login the lock panel is hidden and the section box appears.
            Assert.False(app.Ui(() => App.Get<Panel>(app.Main, "panLockExt").Visible));
            Assert.True(app.Ui(() => App.Get<ComboBox>(app.Main, "cobxAbschnitt").Visible));
            try
            {
                Choose("Nord");
                // Waits until a unit from another section has left the panel before taking a
                // snapshot.
                App.Until(() => !Panel().Any(t => t.EndsWith("| Seepark 85-1 [KTW]")), "units of other sections hidden");
                string[] panel = Panel();
                Assert.Contains(panel, t => t.EndsWith("| Seepark 83-1 [RTW]"));
                Assert.Contains(panel, t => t.EndsWith("| Trupp Nord 1 [Fußtrupp]"));
                Assert.Contains("Sanitätsstation Nord", panel);
                // A unit and a station from other sections must be hidden.
                Assert.DoesNotContain(panel, t => t.EndsWith("| Seepark 82-1 [NEF]"));
                Assert.DoesNotContain("Sanitätsstation Bühne", panel);
                Assert.Equal("Nord", StatusBarSection());
            }
            finally
            {
                Choose("ALLE ABSCHNITTE");
                App.Until(() => Panel().Contains("Sanitätsstation Bühne"), "all sections again");
            }
            // With all sections chosen, the status bar shows "Gesamtübersicht".
            Assert.Equal("Gesamtübersicht", StatusBarSection());
        }

        [Fact]
        public void WrongPasswordKeepsTheLockAndTheSectionsHidden()
        {
            app.Ui(() => App.Get<Button>(app.Main, "btnLogin").PerformClick());
            try
            {
                app.Ui(() =>
                {
                    App.Get<TextBox>(app.Main, "tbxUser").Text = App.User;
                    App.Get<TextBox>(app.Main, "tbxPasswort").Text = "falsch";
                    App.Get<Button>(app.Main, "btnAnmelden").PerformClick();
                });
                // A wrong password leaves the lock panel showing and the section box hidden.
                Assert.True(app.Ui(() => App.Get<Panel>(app.Main, "panLockExt").Visible));
                Assert.False(app.Ui(() => App.Get<ComboBox>(app.Main, "cobxAbschnitt").Visible));
            }
            finally
            {
                app.Ui(() =>
                {
                    // Logs in with the right password, so later tests find the window unlocked.
                    App.Get<TextBox>(app.Main, "tbxPasswort").Text = App.Password;
                    App.Get<Button>(app.Main, "btnAnmelden").PerformClick();
                });
            }
        }

        [Fact]
        public void ListsFromAnotherClientKeepTheChosenSection()
        {
            try
            {
                Choose("Süd");
                App.Until(() => !Panel().Contains("Sanitätsstation Nord"), "section Süd");
                using (var other = new RawClient())
                {
                    // The other dispatcher picks a section and changes a unit of Nord.
                    other.Send("20°");
                    other.Send("30°3°6°2026°7°4°15°0°0");
                    // Waits until the client has applied status 6 for unit 3, so the panel below
                    // comes from the new list.
                    App.Until(() => app.Ui(() => SANobjects.einsatzmittel.Find(x => x.id == 3).status == 6), "status 6 of unit 3");
                }
                string[] panel = Panel();
                // Unit 3 changed, but it stays hidden because section Süd remains chosen.
                Assert.DoesNotContain(panel, t => t.EndsWith("| Trupp Nord 1 [Fußtrupp]"));
                Assert.Contains(panel, t => t.EndsWith("| Trupp Süd 1 [Fußtrupp]"));
                Assert.DoesNotContain("Sanitätsstation Nord", panel);
            }
            finally
            {
                // Returns to all sections, so later tests see the whole panel.
                Choose("ALLE ABSCHNITTE");
                App.Until(() => Panel().Contains("Sanitätsstation Nord"), "all sections again");
            }
        }
    }
}
