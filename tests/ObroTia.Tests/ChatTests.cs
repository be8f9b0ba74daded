/*
 * Checks chat message 36 end to end on the shared program. A text typed in the chat window must
 * reach a second raw connection with the user's name. A message sent by that connection must show
 * in the open history. Both must still be there after the window is closed and opened again.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace ObroTia.Tests
{
    /// <summary>Chat (36) between this client and another one.</summary>
    [Collection("App")]
    public class ChatTests
    {
        private readonly App app;
        public ChatTests(App app) { this.app = app; app.Neu(); }

        private Chat Open()
        {
            // PerformClick runs synchronously inside Ui, so btnChat must open the window without a
            // modal loop. Dialog then waits until the window is visible.
            app.Ui(() => App.Get<Button>(app.Main, "btnChat").PerformClick());
            return app.Dialog<Chat>();
        }

        private string History(Chat chat)
        {
            return app.Ui(() => App.Get<RichTextBox>(chat, "rtbVerlauf").Text);
        }

        [Fact]
        public void MessagesGoBothWaysAndStayInTheHistory()
        {
            // Six hex characters from a new GUID keep this run's texts apart from any other chat
            // text.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            Chat chat = Open();
            try
            {
                using (var other = new RawClient())
                {
                    app.Ui(() =>
                    {
                        App.Get<RichTextBox>(chat, "rtbSend").Text = "Hallo " + tag;
                        App.Get<Button>(chat, "btnSend").PerformClick();
                    });
                    // The third field of the 36 record is a JSON ChatNachricht, whose name must be
                    // the logged-in user.
                    Assert.Equal(App.User, JsonConvert.DeserializeObject<ChatNachricht>(other.Wait("36", r => r[2].Contains("Hallo " + tag))[2]).name);

                    other.Send("36°12°30°00°Leitstelle Süd°Antwort " + tag + "°");
                    App.Until(() => History(chat).Contains("12:30:00 - Leitstelle Süd\nAntwort " + tag), "the other's message in the open chat");
                }
                // Its own message comes back from the server too, and is shown once.
                App.Until(() => app.Ui(() => SANobjects.Chat.Exists(c => c.text == "Hallo " + tag)), "own message back");
                // Exactly one match: the copy the server echoes back must not add a second line.
                Assert.Single(Regex.Matches(History(chat), "Hallo " + tag));
            }
            finally
            {
                app.Ui(() => chat.Close());
            }
            // The reopened window is built anew, so both texts must come from the stored chat
            // list.
            chat = Open();
            try
            {
                string history = History(chat);
                Assert.Contains("Hallo " + tag, history);
                Assert.Contains("Leitstelle Süd\nAntwort " + tag, history);
            }
            finally
            {
                app.Ui(() => chat.Close());
            }
        }
    }
}
