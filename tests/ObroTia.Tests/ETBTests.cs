/*
 * Drives the ETB list window as a user would. A new entry is typed in ETBeingabe and saved, then
 * checked in the list view, against the server's stored record, and in the 41 record a second raw
 * connection receives. A remark is then added to that entry through the same input dialog. Buttons
 * that open dialogs go through app.Click, which posts the click without waiting; app.Dialog then
 * waits for the window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObroTia.Tests
{
    /// <summary>The ETB list window: a new entry (38) and a remark (39).</summary>
    [Collection("App")]
    public class ETBTests
    {
        private readonly App app;
        public ETBTests(App app) { this.app = app; app.Neu(); }

        [Fact]
        public void NewEntryAndRemarkReachEveryClient()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // The click is only posted, as for buttons that open a modal dialog, because a
            // synchronous call would be held until the window closes.
            app.Click(app.Main, "btnETB");
            ETBliste etb = app.Dialog<ETBliste>();
            ListView list = App.Get<ListView>(etb, "listView1");
            try
            {
                using (var other = new RawClient())
                {
                    app.Click(etb, "btnNeu");
                    ETBeingabe eingabe = app.Dialog<ETBeingabe>();
                    app.Ui(() => App.Get<TextBox>(eingabe, "tbxEintrag").Text = "Lage " + tag);
                    app.Click(eingabe, "btnSave");

                    ListViewItem item = null;
                    // Column 4 holds the entry text. Polling covers the round trip until the
                    // server's record fills the list.
                    App.Until(() => (item = app.Ui(() => list.Items.Cast<ListViewItem>().FirstOrDefault(x => x.SubItems[4].Text == "Lage " + tag))) != null, "new entry in the list");
                    ETBeintrag entry = app.Lese(s => s.ETB.Single(x => x.ereignis == "Lage " + tag));
                    Assert.Equal(entry.id.ToString(), app.Ui(() => item.Text));
                    // The time must equal the server's zeit in dd.MM.yyyy - HH:mm:ss form, and
                    // column 3 must show the user.
                    Assert.Equal(entry.zeit.ToString("dd.MM.yyyy - HH:mm:ss"), app.Ui(() => item.SubItems[1].Text));
                    Assert.Equal(App.User, app.Ui(() => item.SubItems[3].Text));
                    // A 41 record on the second connection shows that the entry reaches other
                    // clients.
                    other.Wait("41", r => r[2].Contains("Lage " + tag));

                    // The row is found by id and selected in the same UI step as the click, so a
                    // refill of the list cannot change the selection first; false makes Click try
                    // again.
                    app.Click(etb, "btnBemerkung", () =>
                    {
                        item = list.Items.Cast<ListViewItem>().FirstOrDefault(x => x.Text == entry.id.ToString());
                        if (item != null) item.Selected = true;
                        return item != null;
                    });
                    eingabe = app.Dialog<ETBeingabe>();
                    Assert.Equal(entry.id.ToString(), app.Ui(() => App.Get<TextBox>(eingabe, "tbxID").Text));
                    // eingefügt, am Tastenfilter vorbei: das ° gliedert die Nachricht nicht
                    app.Ui(() => App.Get<TextBox>(eingabe, "tbxBemerkung").Text = "erledigt " + tag + ", 39 °C");
                    app.Click(eingabe, "btnSave");
                    other.Wait("41", r => r[2].Contains("erledigt " + tag));
                    // The ° set past the key filter is missing from the stored remark, so 39 °C
                    // comes back as 39 C.
                    Assert.Equal("erledigt " + tag + ", 39 C", app.Lese(s => s.ETB.Single(x => x.id == entry.id).bemerkung));
                }
            }
            finally
            {
                app.Ui(() => etb.Close());
            }
        }
    }
}
