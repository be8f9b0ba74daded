/*
 * Checks after the fixture's login that the status bar shows the server address and the seed's
 * event and venue, that the dispatcher label shows App.User, and that the window keeps at least
 * its designer size.
 */
using System.Windows.Forms;
using Xunit;

namespace ObroTia.Tests
{
    [Collection("App")]
    public class StartTests
    {
        private readonly App app;
        public StartTests(App app) { this.app = app; app.Neu(); }

        [Fact]
        public void LoginConnectsAndShowsTheEventOfTheSeed()
        {
            StatusStrip bar = App.Get<StatusStrip>(app.Main, "statusStrip1");
            string text = app.Ui(() => bar.Items["SS_lblServer"].Text + " | " + bar.Items["SS_lblVeranstaltung"].Text);
            // The expected text is built from the fixture server's state.
            Assert.Equal("ServerIP: 127.0.0.1 | Veranstaltung: " + app.Server.State.VVeranstaltung + " - " + app.Server.State.VObjekt, text);
            Assert.Equal(App.User, app.Ui(() => App.Get<Label>(app.Main, "lblDisponent").Text));
            // the designer's size and minimum size are the window's own
            Assert.True(app.Ui(() => app.Main.Width >= 1361 && app.Main.Height >= 726 && app.Main.MinimumSize.Width >= 1361), "size " + app.Main.Size);
        }
    }
}
